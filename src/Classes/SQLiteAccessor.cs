using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// The way into COMES.db: its connection strings, plain SQL helpers and the statements that
    /// the entity model does not express. COMES.db is made from the shipped schema the first time
    /// it is used.
    /// </summary>
    public class SQLiteAccessor
    {
        /// <summary>
        /// COMES.db as ContextDataProvider.SQLiteConnectString names it, with the path separator of
        /// this system.
        /// </summary>
        public static readonly string SQLiteConString = ContextDataProvider.SQLiteConnectString.Replace('\\', Path.DirectorySeparatorChar);

        public static readonly string EntityConnectionString =
            "metadata=res://*/COMESModel.csdl|res://*/COMESModel.ssdl|res://*/COMESModel.msl;provider=System.Data.SQLite.EF6;provider connection string=\"" + SQLiteConString + "\"";

        static SQLiteAccessor()
        {
            string file = new SQLiteConnectionStringBuilder(SQLiteConString).DataSource;
            if (File.Exists(file)) return;
            using (var schema = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("COMES.sql")))
            {
                ExecuteNonQuery(schema.ReadToEnd());
            }
        }

        public static SQLiteConnection OpenConnection()
        {
            var con = new SQLiteConnection(SQLiteConString);
            con.Open();
            return con;
        }

        private static SQLiteCommand Command(SQLiteConnection con, string sql, SQLiteParameter[] parameters)
        {
            var cmd = new SQLiteCommand(sql, con);
            if (parameters != null) cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public static int ExecuteQuery(string sql)
        {
            return ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Runs the batch and returns a reader over its first result; closing the reader closes
        /// the connection.
        /// </summary>
        public static SQLiteDataReader ExecuteQuery(string sql, SQLiteParameter[] parameters)
        {
            return Command(OpenConnection(), sql, parameters).ExecuteReader(CommandBehavior.CloseConnection);
        }

        public static SQLiteDataReader ExecuteQuery(SQLiteConnection con, string sql, SQLiteParameter[] parameters)
        {
            if (con.State != ConnectionState.Open) con.Open();
            return Command(con, sql, parameters).ExecuteReader();
        }

        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        public static int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
        {
            using (var con = OpenConnection())
            using (var cmd = Command(con, sql, parameters))
                return cmd.ExecuteNonQuery();
        }

        public static DataTable ExecuteDataTable(string sql)
        {
            return ExecuteDataTable(sql, null);
        }

        public static DataTable ExecuteDataTable(string sql, SQLiteParameter[] parameters)
        {
            var table = new DataTable();
            using (var con = OpenConnection())
            using (var adapter = new SQLiteDataAdapter(Command(con, sql, parameters)))
                adapter.Fill(table);
            return table;
        }

        public static DataSet ExecuteDataset(string sql, SQLiteParameter[] parameters)
        {
            var set = new DataSet();
            using (var con = OpenConnection())
            using (var adapter = new SQLiteDataAdapter(Command(con, sql, parameters)))
                adapter.Fill(set);
            return set;
        }

        /// <summary>
        /// Empties each named table as a truncate does (SQLite has no TRUNCATE), its AUTOINCREMENT
        /// counter included, all or none.
        /// </summary>
        public static void TruncateTables(List<string> tables)
        {
            using (var con = OpenConnection())
            using (var tx = con.BeginTransaction())
            {
                foreach (var table in tables)
                {
                    using (var cmd = new SQLiteCommand("DELETE FROM [" + table.Replace("]", "") + "]", con, tx))
                        cmd.ExecuteNonQuery();
                    using (var cmd = new SQLiteCommand("DELETE FROM sqlite_sequence WHERE name = @name", con, tx))
                    {
                        cmd.Parameters.AddWithValue("@name", table);
                        cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
        }

        public static void AddAuditTrail(int staffId, string action, string description, DateTime when)
        {
            ExecuteNonQuery("INSERT INTO AuditTrail (StaffId, ActionPerformed, OperationDescription, OperationDate) VALUES (@StaffId, @Action, @Description, @When)",
                new[] { new SQLiteParameter("@StaffId", staffId), new SQLiteParameter("@Action", action), new SQLiteParameter("@Description", description), new SQLiteParameter("@When", when) });
        }

        /// <summary>
        /// Adds a staff profile with a new StaffId; the password is kept as its hash, as Login
        /// compares it. staffId is the acting user, written to the audit trail.
        /// </summary>
        public static void AddStaffProfile(string fullname, string designation, string office, string phone, string email, int roleId, string username, string password, bool shouldLogin, int staffId, int mvCode, string lpNo)
        {
            ExecuteNonQuery("INSERT INTO StaffProfile (FullName, Designation, Office, Phone, EmailAddress, Username, Password, shouldLogin, rememberPassword, RoleID, MvCode, LPNo) " +
                "VALUES (@FullName, @Designation, @Office, @Phone, @Email, @Username, @Password, @shouldLogin, 0, @RoleID, @MvCode, @LPNo)",
                new[] { new SQLiteParameter("@FullName", fullname), new SQLiteParameter("@Designation", designation), new SQLiteParameter("@Office", office),
                    new SQLiteParameter("@Phone", phone), new SQLiteParameter("@Email", email), new SQLiteParameter("@Username", username),
                    new SQLiteParameter("@Password", ContextDataProvider.EncryptPassword(password)), new SQLiteParameter("@shouldLogin", shouldLogin),
                    new SQLiteParameter("@RoleID", roleId), new SQLiteParameter("@MvCode", mvCode), new SQLiteParameter("@LPNo", lpNo) });
            AddAuditTrail(staffId, "Add", "Added Staff Profile " + fullname, DateTime.Now);
        }

        /// <summary>
        /// The team slots (team and examiner code) stay; their examiners change places: the "To"
        /// slot gets examiner idOn and the "On" slot gets examiner idTo.
        /// </summary>
        public static void MoveExaminerTeam(int idOn, int idTo, string codeOn, string codeTo, string teamOn, string teamTo, string paperCode)
        {
            ExchangeExaminers(idOn, idTo, codeOn, codeTo, teamOn, teamTo, paperCode);
        }

        /// <summary>
        /// The two examiners trade team, examiner code and acting rank, which is the same as their
        /// slots trading examiners.
        /// </summary>
        public static void SwapExaminerTeams(int idOn, int idTo, string codeOn, string codeTo, string teamOn, string teamTo, string paperCode)
        {
            ExchangeExaminers(idOn, idTo, codeOn, codeTo, teamOn, teamTo, paperCode);
        }

        private static void ExchangeExaminers(int idOn, int idTo, string codeOn, string codeTo, string teamOn, string teamTo, string paperCode)
        {
            const string slot = " WHERE PaperCode = @PaperCode AND MVCode = @MVCode AND Team = @Team AND ExaminerCode = @Code";
            using (var con = OpenConnection())
            using (var tx = con.BeginTransaction())
            {
                foreach (var change in new[] { new object[] { idOn, teamTo, codeTo }, new object[] { idTo, teamOn, codeOn } })
                {
                    using (var cmd = new SQLiteCommand("UPDATE Team SET ExaminerId = @ExaminerId" + slot, con, tx))
                    {
                        cmd.Parameters.AddRange(new[] { new SQLiteParameter("@ExaminerId", change[0]), new SQLiteParameter("@Team", change[1]), new SQLiteParameter("@Code", change[2]),
                            new SQLiteParameter("@PaperCode", paperCode), new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE) });
                        cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
        }

        public static void TransferMasterToTempMaster(int mvCode, string paperCode, int staffId)
        {
            TransferMasterToTempMaster(mvCode, paperCode, null, staffId);
        }

        /// <summary>
        /// Refills TempExaminerMaster from ExaminerMaster for the examiners of the paper (and
        /// team, when one is given) on the venue's provisional list who are not in it.
        /// </summary>
        public static void TransferMasterToTempMaster(int mvCode, string paperCode, string team, int staffId)
        {
            ExecuteNonQuery("INSERT INTO TempExaminerMaster SELECT DISTINCT A.ExaminerID, A.Uniquecode, A.Surname, A.FirstName, A.OtherName, A.TitleId, A.RankCode, A.DOB, A.ContactState, A.ContactAddress, A.Telephone, A.QualCode, A.JoinExamType, A.JoinYear, A.NoOfMarking, A.MVCode, B.acMVCode, A.PaperCode, A.FirstPromoExamType, A.FirstPromoYear, A.AllocateSW, A.MarkedPrevious, A.EmailAddress, A.ContactTown, A.StatusId, A.CourseID " +
                "FROM ExaminerMaster AS A INNER JOIN vwProvisionalLetter AS B ON A.ExaminerID = B.ExaminerID " +
                "WHERE B.acMVCode = @MVCode AND B.PaperCode = @PaperCode AND (@Team IS NULL OR B.Team = @Team) AND A.ExaminerID NOT IN (SELECT ExaminerID FROM TempExaminerMaster)",
                new[] { new SQLiteParameter("@MVCode", mvCode), new SQLiteParameter("@PaperCode", paperCode), new SQLiteParameter("@Team", team) });
            AddAuditTrail(staffId, "Updated", "Restored provisional list of " + paperCode + (team == null ? "" : " team " + team), DateTime.Now);
        }

        /// <summary>
        /// Takes an absent examiner off the paper's list: the team slot stays, vacant (ExaminerId 0,
        /// as a move leaves it, so an examiner can be moved into it).
        /// </summary>
        public static void UpdateAbsentExaminer(int examinerId, string examinerCode, string paperCode)
        {
            ExecuteNonQuery("UPDATE Team SET ExaminerId = 0 WHERE ExaminerId = @ExaminerId AND ExaminerCode = @Code AND PaperCode = @PaperCode AND MVCode = @MVCode",
                new[] { new SQLiteParameter("@ExaminerId", examinerId), new SQLiteParameter("@Code", examinerCode), new SQLiteParameter("@PaperCode", paperCode), new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE) });
            AddAuditTrail(ContextDataProvider.login_staffid, "Updated", "Removed absent examiner " + examinerCode + " of " + paperCode, DateTime.Now);
        }

        /// <summary>
        /// A table of the first n public properties of T, in declaration order, a row per item.
        /// </summary>
        public DataTable ToDataTable<T>(List<T> items, int n)
        {
            var table = new DataTable(typeof(T).Name);
            var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            int count = Math.Min(n, props.Length);
            for (int i = 0; i < count; i++)
                table.Columns.Add(props[i].Name, Nullable.GetUnderlyingType(props[i].PropertyType) ?? props[i].PropertyType);
            foreach (var item in items)
            {
                var row = table.NewRow();
                for (int i = 0; i < count; i++)
                    row[i] = props[i].GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
