/*
 * Restores master data from a backup into the local SQLite database and shows progress while it
 * runs. The form starts itself: Load presses the Start button, which runs bgWorker, and DoWork
 * picks ImportData when a folder path is set or ImportDataFromFile when only a file path is set.
 * Both find ExaminerMasterData.emn in the folder, call clsCompression.Decompress on it, read
 * ExaminerMasterData.xml from that folder into a DataSet, check the table count and table 9, and
 * then call FileImportProcess. FileImportProcess reads the DataSet's tables by position, builds
 * one entity per row and bulk-copies each list into its SQLite table, reporting progress through
 * strProgressReport and ContextDataProvider.TotalUploaded. RunWorkerCompleted shows the outcome,
 * waits, and closes the form through the same button handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SQLite;
using OfflineCOMES.Classes;
using OfflineCOMES.DataManager;
using System.Diagnostics;



namespace OfflineCOMES
{
    public partial class frmWaitImport : Form
    {
        /// <summary>
        /// Status text shared between threads. The worker sets it just before each ReportProgress
        /// call and bgWorker_ProgressChanged reads it on the UI thread. While it is null or empty,
        /// the handler keeps the bar at zero and leaves Label2 unchanged.
        /// </summary>
        private string strProgressReport;


        public frmWaitImport()
        {
            // Builds the controls from the designer part and attaches the Load, button Click and
            // BackgroundWorker handlers that drive the import. Until this runs, bgWorker and the
            // labels are null.
            InitializeComponent();
        }

        private static bool LogError = false;
        private static bool ErrorLogged = false;
        private static string PaperCode;
        List<MarkingVenue> lstImportedMarkingVenue = new List<MarkingVenue>();

        /// <summary>
        /// Restores from the folder named by ContextDataProvider.folderToImport and runs on the
        /// worker thread through bgWorker_DoWork. When the folder or the .emn file is missing, when
        /// fewer than 10 tables are read, or when table 9 has no rows, it shows a message and
        /// returns without throwing. RunWorkerCompleted then treats those cases as a normal finish
        /// and shows "Done!".
        /// </summary>
        public void ImportData()
        {


            // Clears the total from any earlier run. FileImportProcess sets it again before the
            // first percentage is computed.
            ContextDataProvider.TotalUploaded = 0; 

            // The three counters are passed by ref into FileImportProcess. tempReadCount runs
            // across every table and drives the overall percentage. eachTempCount and recordCount
            // restart for each table and feed only the status text.
            long tempReadCount = 0;
            long eachTempCount = 0;
            long recordCount = 0;

            try
            {


                // Stops before touching the DataSet or the database when the folder is missing.
                // The return happens inside the try, so the catch block is not reached.
                if (System.IO.Directory.Exists(ContextDataProvider.folderToImport) == false)

                {

                    MessageBox.Show("Previous Data do not exist" + "\r\n" + "Restore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;

                }



                System.IO.DirectoryInfo NewDInfo = new System.IO.DirectoryInfo(ContextDataProvider.folderToImport);

                // Looks only in the folder itself, not in subfolders, and for the exact file name.
                // A backup with a differently named .emn file is rejected here.
                if ((NewDInfo.GetFiles("ExaminerMasterData.emn", System.IO.SearchOption.TopDirectoryOnly).Length == 0))

                {

                    MessageBox.Show("No Master file(*.emn) match found for restore process", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }



                // ReadXml fills this set with one DataTable for each element type it finds.
                // FileImportProcess addresses the tables by index, so the order of those tables in
                // the XML decides which entity each one becomes.
                DataSet set = new DataSet();

                System.IO.DirectoryInfo dInfo = (new System.IO.DirectoryInfo(ContextDataProvider.folderToImport));

                // Decompress is called on each matching .emn file. The code that follows reads the
                // XML file from the same folder.
                foreach (System.IO.FileInfo fx in dInfo.GetFiles("ExaminerMasterData.emn", System.IO.SearchOption.TopDirectoryOnly))

                {

                    clsCompression.Decompress(fx);

                }



                // Each XML file is deleted right after it is read. Because Delete comes after
                // ReadXml, a read that throws leaves the file on disk and jumps to the catch
                // block.
                foreach (System.IO.FileInfo fx in dInfo.GetFiles("ExaminerMasterData.xml", System.IO.SearchOption.TopDirectoryOnly))

                {

                    set.ReadXml(fx.FullName);

                    fx.Delete();

                }



                // Heading for the summary. FileImportProcess appends one numbered line for each
                // table that had rows.
                string actionsPerformed = "User Action(s) Performed:";



                // Rejects a set with fewer than 10 tables before table 9 is indexed. Table 9 is
                // the one checked by name and row count, so it must exist before either check
                // runs.
                if (set.Tables.Count < 10)

                {

                    MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }

                else if (set.Tables[9].Rows.Count == 0)

                {

                    MessageBox.Show("No required records found in the selected path", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }



                // Passed by ref so that FileImportProcess can hand back the enumerator it creates
                // over table 0. The finally block disposes it whether the import returns or
                // throws.
                System.Collections.IEnumerator ie = null;

                // Called after every check has passed and before any table is written, so a
                // rejected backup never reaches it.
                ContextDataProvider.InitializeDBSubjectOfficer();

                try
                {
                    FileImportProcess(ref tempReadCount, ref eachTempCount, ref recordCount, set, ref actionsPerformed, ref ie);
                }
                finally
                {
                    if (ie is IDisposable)
                        ((IDisposable)ie).Dispose();
                }



                // This also appears when FileImportProcess returned early on the table-name check.
                // In that case actionsPerformed still holds only its heading.
                MessageBox.Show(actionsPerformed + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }



            catch (System.Exception ex)

            {

                // Any failure in the checks, the decompression or a table write ends here. The
                // user sees the message, the error goes on to RunWorkerCompleted, and no rollback
                // of earlier tables happens.
                System.Console.WriteLine("Error: " + ex.Message);

                MessageBox.Show("Error: " + ex.Message, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // A bare throw keeps the original stack trace on the exception that
                // BackgroundWorker stores in e.Error.
                throw;

            }



        }



        /// <summary>
        /// Writes the DataSet into SQLite table by table, in a fixed order: index 0 Title, 1 Rank,
        /// 2 State, 3 Qualification, 4 ExamType, 5 Paper, 6 MarkingVenue, 7 Status, 8 CurrentExam,
        /// 9 ExaminerMaster, 10 tempTeam, 11 QualityControlSample, 12 Centre, 13 MalpracticeCode,
        /// and optionally 14 and 15 for scrutiny. Each block runs only when its table has rows. It
        /// maps each row to an entity, reports progress, and then bulk-copies the list through
        /// EnumerableDataReader and SqliteBulkCopy. The counters and the summary text come back to
        /// the caller through the ref parameters.
        /// </summary>
        private void FileImportProcess(ref long tempReadCount, ref long eachTempCount, ref long recordCount, DataSet set, ref string actionsPerformed, ref System.Collections.IEnumerator enumerator)

        {

            // Only table 9 is checked by name. The other tables are used by position alone. The
            // answer to the Yes/No box is not read, so either button leads to the return.
            if (set.Tables[9].TableName.Contains("ExaminerMaster") == false)

            {

                MessageBox.Show("The selected file is not a Setup Master File.?" + "\n" + "\n" + "Please contact the Head of Venue to get the correct file.", "::Master File Import Validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                return;

            }





            // Sums the rows of every table that the blocks below will read, so the percentage
            // reaches 100 on the last row. Example: with 200 rows in all, the 50th row read gives
            // 50*100/200 = 25. The divisor cannot be zero here, because both callers return early
            // when table 9 has no rows.
            ContextDataProvider.TotalUploaded = set.Tables[0].Rows.Count + set.Tables[1].Rows.Count + set.Tables[2].Rows.Count + set.Tables[3].Rows.Count + set.Tables[4].Rows.Count + set.Tables[5].Rows.Count + set.Tables[6].Rows.Count + set.Tables[7].Rows.Count + set.Tables[8].Rows.Count + set.Tables[9].Rows.Count + set.Tables[10].Rows.Count + set.Tables[11].Rows.Count + set.Tables[12].Rows.Count + set.Tables[13].Rows.Count;

            // A set with more than 14 tables is taken to have both table 14 and table 15. Both are
            // counted here and both are read in the block at the end.
            if (set.Tables.Count > 14)

                ContextDataProvider.TotalUploaded = ContextDataProvider.TotalUploaded + set.Tables[14].Rows.Count + set.Tables[15].Rows.Count;

            // Hands an enumerator over table 0 back through the ref parameter for the caller to
            // dispose. The loops below create their own enumerators.
            enumerator = set.Tables[0].Rows.GetEnumerator();

            // This context's connection stays open for the whole method and is disposed at the
            // end. Each bulk copy below opens its own new SQLiteConnection from
            // SQLiteAccessor.SQLiteConString instead of using this context.
            using (DataContext Context = new DataContext(SQLiteAccessor.OpenConnection()))

            {

                // Every table block follows the same pattern. It resets the per-table counters,
                // walks the rows with a manual enumerator, builds one entity per row, reports
                // progress after each row, bulk-copies the list when it is not empty, and appends
                // a summary line. Only the column mapping, the target table name and the column
                // count differ.
                if (set.Tables[0].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    // recordCount is the "of N" figure in the status text for this table only.
                    // tempReadCount is not reset, so the bar keeps rising across tables instead of
                    // restarting at zero.
                    recordCount = set.Tables[0].Rows.Count;

                    eachTempCount = 0;

                    List<Title> TitleLst = new List<Title>();

                    try

                    {

                        // The enumerator is driven by hand inside try/finally so that it is
                        // disposed even when a row cast throws partway through the table.
                        enumerator1 = set.Tables[0].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // (int)row[0] is an unboxing cast, so the column must hold a boxed
                            // Int32. Any other type, or DBNull, throws InvalidCastException, which
                            // aborts the whole import through the caller's catch block. Tables
                            // written before that point stay in the database.
                            Title title = new Title

                            {

                                TitleID = (int)row[0],

                                ExaminerTitle = row[1].ToString()

                            };



                            TitleLst.Add(title);

                            // Overall percentage across all tables, not just this one. It stays
                            // within 0 to 100 because tempReadCount never exceeds the sum stored
                            // in TotalUploaded.
                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            // string.Format gets no placeholders here, so it returns the
                            // concatenated text as it is, for example "Titles: - 3 record(s) of 12
                            // processed".
                            strProgressReport = string.Format("Titles: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            // ReportProgress raises ProgressChanged later on the UI thread. By the
                            // time the handler runs, strProgressReport may already hold the text
                            // for a later row.
                            bgWorker.ReportProgress(percent);



                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    // For this table the list has one entry per row, so the guard only changes the
                    // outcome in the filtered tables 11 and 15.
                    if (TitleLst.Count > 0)

                    {

                        // Wraps the finished list so that SqliteBulkCopy can read it. Nothing is
                        // written until the whole table has been mapped, so a cast failure in any
                        // row means none of this table's rows are written.
                        var reader = new EnumerableDataReader(TitleLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            // Target table name in SQLite. It must match the table that exists in
                            // the local database schema.
                            sqlBulk.DestinationTableName = "Title";

                            // The second argument matches the number of properties assigned in the
                            // initializer above: 2 for Title. The other tables follow the same
                            // rule, for example 10 for Rank and 25 for ExaminerMaster.
                            sqlBulk.WriteToServer(reader, 2);

                        }

                    }

                    TitleLst = new List<Title>();

                    // Added only when the table had rows. A table with no rows leaves no line, so
                    // the numbers in the final summary can skip values.
                    actionsPerformed = actionsPerformed + "\r\n1. Title listing restored";



                }





                if (set.Tables[1].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[1].Rows.Count;

                    eachTempCount = 0;

                    List<Rank> RankLst = new List<Rank>();

                    try

                    {

                        enumerator1 = set.Tables[1].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // (long?)(int) first unboxes an Int32 and then widens it, so a DBNull
                            // in these columns throws rather than giving null. The six fee fields
                            // are always set to zero and are not read from the file.
                            Rank rank = new Rank

                            {

                                RankCode = (int)row[0],

                                RankName = row[1].ToString(),

                                Level = (long?)(int)row[2],

                                MaxPaper = (long?)(int)row[3],

                                CoordFee = 0,

                                CoordFeeEng = 0,

                                AttendanceFee = 0,

                                VettingFee = 0,

                                ReportFee = 0,

                                LumpSum = 0


                            };



                            RankLst.Add(rank);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Ranks: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);



                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (RankLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(RankLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "Rank";

                            // 10 matches the ten properties set on each Rank, the six zero fees
                            // included.
                            sqlBulk.WriteToServer(reader, 10);

                        }

                    }

                    RankLst = new List<Rank>();

                    actionsPerformed = actionsPerformed + "\r\n2. Ranks listing restored";



                }





                if (set.Tables[2].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[2].Rows.Count;

                    eachTempCount = 0;

                    List<State> StateLst = new List<State>();

                    try

                    {

                        enumerator1 = set.Tables[2].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // Columns 0 to 3 must all hold Int32 values. The last two are widened
                            // to long? the same way as in Rank.
                            State state = new State

                            {

                                Statecode = (int)row[0],

                                StateName = row[1].ToString(),

                                GeoPolZone = (long?)(int)row[2],

                                SOLSATECZoneCode = (long?)(int)row[3]

                            };



                            StateLst.Add(state);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("State of Origin: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);



                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (StateLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(StateLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "State";

                            // 4 matches the four State properties assigned above.
                            sqlBulk.WriteToServer(reader, 4);

                        }

                    }

                    StateLst = new List<State>();

                    actionsPerformed = actionsPerformed + "\r\n3. States of origin listing restored";



                }



                if (set.Tables[3].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[3].Rows.Count;

                    eachTempCount = 0;

                    List<Qualification> QualLst = new List<Qualification>();

                    try

                    {

                        enumerator1 = set.Tables[3].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // Only columns 0 and 1 are read. Extra columns in the XML table are
                            // ignored.
                            Qualification qualification = new Qualification

                            {

                                QualCode = (int)row[0],

                                QualName = row[1].ToString()


                            };



                            QualLst.Add(qualification);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Qualifications: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);



                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (QualLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(QualLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "Qualification";

                            sqlBulk.WriteToServer(reader, 2);

                        }



                    }

                    QualLst = new List<Qualification>();

                    actionsPerformed = actionsPerformed + "\r\n4. Qualifications listing restored";



                }





                if (set.Tables[4].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[4].Rows.Count;

                    eachTempCount = 0;

                    List<ExamType> ExamTypeList = new List<ExamType>();

                    try

                    {

                        enumerator1 = set.Tables[4].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // Same two-column layout as Qualification: an Int32 id followed by a
                            // name stored as text.
                            ExamType examType = new ExamType

                            {

                                ExamTypeId = (int)row[0],

                                ExamTypeName = row[1].ToString()


                            };



                            ExamTypeList.Add(examType);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Exam Types: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);



                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (ExamTypeList.Count > 0)

                    {

                        var reader = new EnumerableDataReader(ExamTypeList);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "ExamType";

                            sqlBulk.WriteToServer(reader, 2);

                        }



                    }

                    ExamTypeList = new List<ExamType>();

                    actionsPerformed = actionsPerformed + "\r\n5. Exam Types listing restored";



                }





                if (set.Tables[5].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[5].Rows.Count;

                    eachTempCount = 0;

                    List<Paper> PaperLst = new List<Paper>();

                    try

                    {

                        enumerator1 = set.Tables[5].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // MarkFee unboxes as decimal, so column 3 must hold a boxed Decimal.
                            // IsPopular is always true, and column 4 is never read. ToString on a
                            // DBNull value gives an empty string, so the text columns never fail
                            // on nulls.
                            Paper paper = new Paper

                            {

                                PaperCode = row[0].ToString(),

                                PaperName = row[1].ToString(),

                                LongCode = row[2].ToString(),

                                MarkFee = (decimal)row[3],

                                IsPopular = true,

                                SubjectCode = row[5].ToString(),

                                TLNopaper = (long?)(int)row[6],

                                AENopaper = (long?)(int)row[7]

                            };



                            PaperLst.Add(paper);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Paper Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);

                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (PaperLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(PaperLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "Paper";

                            // 8 matches the eight Paper properties, IsPopular included.
                            sqlBulk.WriteToServer(reader, 8);

                        }

                    }



                    PaperLst = new List<Paper>();
                    actionsPerformed = actionsPerformed + "\r\n6. Papers listing restored";
                    // Runs only when table 5 had rows, and only after the bulk write of the papers
                    // has finished.
                    ClsPapers.AddDefault();

                }





                if (set.Tables[6].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[6].Rows.Count;

                    eachTempCount = 0;

                    List<MarkingVenue> MarkingVenueLst = new List<MarkingVenue>();

                    try

                    {

                        enumerator1 = set.Tables[6].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // acMVCode uses Convert.ToInt64, which accepts any convertible value,
                            // such as Int32, Int64 or numeric text. The other fields use strict
                            // unboxing casts. DBNull still throws in both cases.
                            MarkingVenue markingVenue = new MarkingVenue

                            {

                                MVCode = (int)row[0],

                                MVName = row[1].ToString(),

                                MTownCode = (long?)(int)row[2],

                                SN = (long?)(int)row[3],

                                acMVCode = Convert.ToInt64(row[4])

                            };



                            MarkingVenueLst.Add(markingVenue);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Marking Venue Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);

                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (MarkingVenueLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(MarkingVenueLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "MarkingVenue";

                            // 5 matches the five MarkingVenue properties, acMVCode included.
                            sqlBulk.WriteToServer(reader, 5);

                        }

                    }

                    MarkingVenueLst = new List<MarkingVenue>();
                    actionsPerformed = actionsPerformed + "\r\n7. Marking Venues listing restored";



                }



                if (set.Tables[7].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[7].Rows.Count;

                    eachTempCount = 0;

                    List<Status> StatusLst = new List<Status>();

                    try

                    {

                        enumerator1 = set.Tables[7].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // Two columns are read: an Int32 id and a name converted to text.
                            Status status = new Status

                            {

                                StatusId = (int)row[0],

                                StatusName = row[1].ToString()


                            };



                            StatusLst.Add(status);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Status Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);

                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (StatusLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(StatusLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "Status";

                            sqlBulk.WriteToServer(reader, 2);

                        }

                    }

                    StatusLst = new List<Status>();



                    actionsPerformed = actionsPerformed + "\r\n8. Status listing restored";

                }





                if (set.Tables[8].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[8].Rows.Count;

                    eachTempCount = 0;

                    List<CurrentExam> CurrentExamLst = new List<CurrentExam>();

                    try

                    {

                        enumerator1 = set.Tables[8].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // Columns 1 and 2 must be Int32 and are widened to long?. Column 0
                            // becomes ExamId.
                            CurrentExam currentExam = new CurrentExam

                            {

                                ExamId = (int)row[0],

                                ExamTypeId = (long?)(int)row[1],

                                Year = (long?)(int)row[2]

                            };



                            CurrentExamLst.Add(currentExam);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Current Exam Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);

                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (CurrentExamLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(CurrentExamLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "CurrentExam";

                            // 3 matches the three CurrentExam properties.
                            sqlBulk.WriteToServer(reader, 3);

                        }

                    }

                    CurrentExamLst = new List<CurrentExam>();



                    actionsPerformed = actionsPerformed + "\r\n9. Current Exam listing restored";

                }



                if (set.Tables[9].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[9].Rows.Count;

                    eachTempCount = 0;

                    List<ExaminerMaster> ExaminerMasterLst = new List<ExaminerMaster>();

                    try

                    {

                        enumerator1 = set.Tables[9].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // Reads columns 0 through 24 by position. DOB unboxes as DateTime and
                            // the two flags as bool, so those columns must hold exactly those
                            // types. DBNull in any cast column throws, while the ToString columns
                            // turn DBNull into an empty string. This is also the table whose name
                            // and row count the callers checked.
                            ExaminerMaster examinerMaster = new ExaminerMaster

                            {

                                ExaminerID = (int)row[0],

                                Uniquecode = row[1].ToString(),

                                Surname = row[2].ToString(),

                                FirstName = row[3].ToString(),

                                OtherName = row[4].ToString(),

                                TitleId = (long?)(int)row[5],

                                RankCode = (long?)(int)row[6],

                                DOB = (DateTime?)row[7],

                                ContactState = (long?)(int)row[8],



                                ContactAddress = row[9].ToString(),

                                Telephone = row[10].ToString(),

                                QualCode = (long?)(int)row[11],

                                JoinExamType = (long?)(int)row[12],

                                JoinYear = (long?)(int)row[13],

                                NoOfMarking = (long?)(int)row[14],

                                MVCode = (long?)(int)row[15],

                                PaperCode = row[16].ToString(),

                                FirstPromoExamType = (long?)(int)row[17],

                                FirstPromoYear = (long?)(int)row[18],

                                AllocateSW = (bool?)row[19],

                                MarkedPrevious = (bool?)row[20],

                                EmailAddress = row[21].ToString(),

                                ContactTown = row[22].ToString(),

                                StatusId = (long?)(int)row[23],

                                acMVCode = Convert.ToInt64(row[24])



                            };



                            ExaminerMasterLst.Add(examinerMaster);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Examiner Master Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);

                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (ExaminerMasterLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(ExaminerMasterLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "ExaminerMaster";

                            // 25 matches the twenty-five ExaminerMaster properties assigned above.
                            sqlBulk.WriteToServer(reader, 25);

                        }

                    }

                    ExaminerMasterLst = new List<ExaminerMaster>();



                    actionsPerformed = actionsPerformed + "\r\n10. Examiner Master listing restored";

                }



                if (set.Tables[10].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[10].Rows.Count;

                    eachTempCount = 0;

                    List<tempTeam> lstTeams = new List<tempTeam>();



                    try

                    {

                        enumerator1 = set.Tables[10].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // Every numeric field goes through Convert.ToInt64, so Int32, Int64 or
                            // numeric text all work. Column 8 is skipped, and NoOfScripts comes
                            // from column 9.
                            tempTeam Team = new tempTeam();

                            Team.TeamId = Convert.ToInt64(row[0]);
                            Team.MVCode = Convert.ToInt64(row[1]);
                            Team.PaperCode = row[2].ToString();
                            Team.ExaminerId = Convert.ToInt64(row[3]);
                            Team.ExaminerCode = row[4].ToString();
                            Team.Team = row[5].ToString();
                            Team.RankCode = Convert.ToInt64(row[6]);
                            Team.Group = Convert.ToInt64(row[7]);
                            Team.NoOfScripts = Convert.ToInt64(row[9]);



                            // Every imported team starts as not reallocated, with reallocation
                            // target 0, whatever the backup holds.
                            Team.isReallocated = false;
                            Team.ReallocatedToExaminerId = 0;
                            lstTeams.Add(Team);



                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);



                            strProgressReport = string.Format("Teams Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);

                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (lstTeams.Count > 0)

                    {

                        var reader = new EnumerableDataReader(lstTeams);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "tempTeam";

                            // 11 matches the eleven tempTeam properties, the two reallocation
                            // fields included.
                            sqlBulk.WriteToServer(reader, 11);

                        }

                    }



                    lstTeams = new List<tempTeam>();

                    // Runs only when table 10 had rows and after the tempTeam rows are written. It
                    // receives the current venue code from ContextDataProvider.MVCODE.
                    ClsTeams obj = new ClsTeams();

                    obj.LoadTeamsTable(ContextDataProvider.MVCODE);

                    actionsPerformed = actionsPerformed + "\r\n11. Teams listing restored";

                }



                if (set.Tables[11].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[11].Rows.Count;

                    eachTempCount = 0;

                    List<QualityControlSample> SampleLst = new List<QualityControlSample>();

                    // id advances only when a row is kept, so the kept samples are numbered 1, 2,
                    // 3 and so on without gaps.
                    int id = 1;

                    try

                    {

                        enumerator1 = set.Tables[11].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            QualityControlSample QCSdata = new QualityControlSample

                            {

                                ID = id,

                                CandNo = row[0].ToString(),

                                PaperCode = row[1].ToString(),

                                MVCode = Convert.ToInt64(row[2]),

                                Score = ""

                            };

                            // Keeps only the samples for the current venue. Example: rows for
                            // venues 5, 7 and 5 with MVCODE 5 are stored with IDs 1 and 2. Skipped
                            // rows still count toward the progress totals.
                            if (QCSdata.MVCode == ContextDataProvider.MVCODE)

                            {

                                SampleLst.Add(QCSdata);

                                id++;

                            }



                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Quality Control Sample Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);

                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    // Can be empty when no row matches the current venue. Nothing is written then,
                    // but the summary line below is still added.
                    if (SampleLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(SampleLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "QualityControlSample";

                            sqlBulk.WriteToServer(reader, 5);

                        }

                    }



                    SampleLst = new List<QualityControlSample>();

                    actionsPerformed = actionsPerformed + "\r\n12. Quality Control Sample listing restored";

                }



                if (set.Tables[12].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[12].Rows.Count;

                    eachTempCount = 0;

                    List<Centre> CentreLst = new List<Centre>();

                    try

                    {

                        enumerator1 = set.Tables[12].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // Both fields are read as text, so a numeric CentreNo in the XML is
                            // stored in its string form.
                            Centre centre = new Centre

                            {

                                CentreNo = row[0].ToString(),

                                CentreName = row[1].ToString()

                            };



                            CentreLst.Add(centre);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Centre Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);

                        }

                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (CentreLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(CentreLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "Centre";

                            sqlBulk.WriteToServer(reader, 2);

                        }

                    }

                    CentreLst = new List<Centre>();

                    actionsPerformed = actionsPerformed + "\r\n13. Centres listing restored";

                }



                if (set.Tables[13].Rows.Count > 0)

                {

                    IEnumerator enumerator1 = null;



                    recordCount = set.Tables[13].Rows.Count;

                    eachTempCount = 0;

                    List<MalpracticeCode> MalpraticeLst = new List<MalpracticeCode>();

                    try

                    {

                        enumerator1 = set.Tables[13].Rows.GetEnumerator();

                        while (enumerator1.MoveNext())

                        {

                            tempReadCount += 1;

                            eachTempCount += 1;

                            DataRow row = (DataRow)enumerator1.Current;

                            // All six columns are converted with ToString, so no cast here can
                            // throw on type.
                            MalpracticeCode md = new MalpracticeCode

                            {

                                MalpracticeCode1 = row[0].ToString(),

                                SingularCode = row[1].ToString(),

                                PluralCode = row[2].ToString(),

                                MalpracticeDescription = row[3].ToString(),

                                RuleCode = row[4].ToString(),

                                SourceCode = row[5].ToString()

                            };



                            MalpraticeLst.Add(md);

                            int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                            strProgressReport = string.Format("Malpractice Code Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                            bgWorker.ReportProgress(percent);
                        }
                    }

                    finally

                    {

                        if (enumerator1 is IDisposable)

                            ((IDisposable)enumerator1).Dispose();

                    }



                    if (MalpraticeLst.Count > 0)

                    {

                        var reader = new EnumerableDataReader(MalpraticeLst);

                        using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                        {

                            sqlBulk.DestinationTableName = "MalpracticeCode";

                            sqlBulk.WriteToServer(reader, 6);

                        }

                    }

                    MalpraticeLst = new List<MalpracticeCode>();

                    actionsPerformed = actionsPerformed + "\r\n14. Malpractice Code listing restored";

                }



                // Tables 14 and 15 are only read when the set has more than 14 tables, which
                // matches the optional part of the total added earlier.
                if (set.Tables.Count > 14)

                {

                    if (set.Tables[14].Rows.Count > 0)

                    {

                        IEnumerator enumerator1 = null;



                        recordCount = set.Tables[14].Rows.Count;

                        eachTempCount = 0;

                        List<CentresForScrutinyCategory> CentresForScrutinyCategoryLst = new List<CentresForScrutinyCategory>();

                        try

                        {

                            enumerator1 = set.Tables[14].Rows.GetEnumerator();

                            while (enumerator1.MoveNext())

                            {

                                tempReadCount += 1;

                                eachTempCount += 1;

                                DataRow row = (DataRow)enumerator1.Current;

                                // Column 0 must be Int32 and becomes the category ID. Column 1 is
                                // the category text.
                                CentresForScrutinyCategory category = new CentresForScrutinyCategory

                                {

                                    ID = (int)row[0],

                                    CategoryOfScrutiny = row[1].ToString()

                                };



                                CentresForScrutinyCategoryLst.Add(category);

                                int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                                strProgressReport = string.Format("Centres For Scrutiny Category Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                                bgWorker.ReportProgress(percent);
                            }
                        }

                        finally

                        {

                            if (enumerator1 is IDisposable)

                                ((IDisposable)enumerator1).Dispose();

                        }



                        if (CentresForScrutinyCategoryLst.Count > 0)

                        {

                            var reader = new EnumerableDataReader(CentresForScrutinyCategoryLst);

                            using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                            {

                                sqlBulk.DestinationTableName = "CentresForScrutinyCategories";

                                // 2 matches the two properties set on each category.
                                sqlBulk.WriteToServer(reader, 2);

                            }

                        }

                        CentresForScrutinyCategoryLst = new List<CentresForScrutinyCategory>();

                        actionsPerformed = actionsPerformed + "\r\n15. Centres For Scrutiny Category listing restored";

                    }



                    if (set.Tables[15].Rows.Count > 0)

                    {

                        IEnumerator enumerator1 = null;



                        recordCount = set.Tables[15].Rows.Count;

                        eachTempCount = 0;

                        List<CentresForScrutiny> ScrutinyLst = new List<CentresForScrutiny>();

                        try

                        {
                            enumerator1 = set.Tables[15].Rows.GetEnumerator();
                            // IDs are generated here, starting at 1 on each import. Column 0 of
                            // the row is not read.
                            long scrutinyId = 1;
                            while (enumerator1.MoveNext())
                            {
                               
                                tempReadCount += 1;

                                eachTempCount += 1;

                                DataRow row = (DataRow)enumerator1.Current;

                                CentresForScrutiny scrutiny = new CentresForScrutiny

                                {

                                    ID = scrutinyId,

                                    MVCode = (long?)(int)row[1],

                                    CentreNo = row[2].ToString(),

                                    PaperCode = row[3].ToString(),

                                    CentresForScrutinyCatID = (long?)(int)row[4]
                                };


                                // A row is kept only if no kept row has the same paper, centre,
                                // category and venue. Example: two rows for the same paper,
                                // centre, category and venue add only the first. Count scans the
                                // whole list for each row.
                                if(ScrutinyLst.Count(c => c.PaperCode == scrutiny.PaperCode && c.CentreNo == scrutiny.CentreNo && c.CentresForScrutinyCatID == scrutiny.CentresForScrutinyCatID && c.MVCode == scrutiny.MVCode) <= 0)
                                    ScrutinyLst.Add(scrutiny);


                                int percent = Convert.ToInt32(tempReadCount * 100 / ContextDataProvider.TotalUploaded);

                                strProgressReport = string.Format("Centres For Scrutiny Listing: - " + eachTempCount + " record(s) of " + recordCount + " processed");

                                bgWorker.ReportProgress(percent);

                                // scrutinyId advances for every source row, kept or skipped, so
                                // stored IDs can have gaps. Example: if rows 1 and 2 are
                                // duplicates and row 3 is new, the kept IDs are 1 and 3.
                                scrutinyId++;
                            }
                        }

                        finally

                        {

                            if (enumerator1 is IDisposable)

                                ((IDisposable)enumerator1).Dispose();

                        }



                        if (ScrutinyLst.Count > 0)

                        {

                            var reader = new EnumerableDataReader(ScrutinyLst);

                            using (var sqlBulk = new SqliteBulkCopy(new SQLiteConnection(SQLiteAccessor.SQLiteConString)))

                            {

                                sqlBulk.DestinationTableName = "CentresForScrutiny";

                                // 5 matches the five CentresForScrutiny properties, the generated
                                // ID included.
                                sqlBulk.WriteToServer(reader, 5);

                            }

                        }

                        ScrutinyLst = new List<CentresForScrutiny>();

                        actionsPerformed = actionsPerformed + "\r\n16. Centres For Scrutiny listing restored";

                    }
                }

           }

        }



        /// <summary>
        /// Does the same restore as ImportData but starts from ContextDataProvider.fileToImport.
        /// Only the chosen file's folder is used, and in that folder the fixed name
        /// ExaminerMasterData.emn is searched for. DoWork calls it only when folderToImport is null
        /// or empty.
        /// </summary>
        public void ImportDataFromFile()

        {
            // Clears the total from any earlier run before the checks, as ImportData does.
            ContextDataProvider.TotalUploaded = 0;



            long tempReadCount = 0;

            long eachTempCount = 0;

            long recordCount = 0;

            try

            {


                // The chosen file must exist, even though the code below then looks for
                // ExaminerMasterData.emn by name in the same folder.
                if (System.IO.File.Exists(ContextDataProvider.fileToImport) == false)

                {

                    MessageBox.Show("Previous Data do not exist" + "\r\n" + "Restore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;

                }



                // The search folder is the directory part of the chosen path. Subfolders are not
                // searched.
                System.IO.DirectoryInfo NewDInfo = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(ContextDataProvider.fileToImport));

                if ((NewDInfo.GetFiles("ExaminerMasterData.emn", System.IO.SearchOption.TopDirectoryOnly).Length == 0))

                {

                    MessageBox.Show("No Master file(*.emn) match found for restore process", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }



                DataSet set = new DataSet();

                System.IO.DirectoryInfo dInfo = (new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(ContextDataProvider.fileToImport)));

                // Same decompression step as in ImportData, applied to the folder of the chosen
                // file.
                foreach (System.IO.FileInfo fx in dInfo.GetFiles("ExaminerMasterData.emn", System.IO.SearchOption.TopDirectoryOnly))

                {

                    clsCompression.Decompress(fx);

                }



                // Each XML file is read into the set and then deleted. A read that throws leaves
                // the file in place.
                foreach (System.IO.FileInfo fx in dInfo.GetFiles("ExaminerMasterData.xml", System.IO.SearchOption.TopDirectoryOnly))

                {

                    set.ReadXml(fx.FullName);

                    fx.Delete();

                }



                string actionsPerformed = "User Action(s) Performed:";



                // Same two checks as in ImportData: at least 10 tables, and rows in table 9. Both
                // return quietly, so the worker still reports a normal finish.
                if (set.Tables.Count < 10)

                {

                    MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }

                else if (set.Tables[9].Rows.Count == 0)

                {

                    MessageBox.Show("No required records found in the selected path", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }



                System.Collections.IEnumerator ie = null;

                ContextDataProvider.InitializeDBSubjectOfficer();

                try
                {
                    // Same writer as the folder path. The enumerator it returns is disposed in the
                    // finally block, even when the import throws.
                    FileImportProcess(ref tempReadCount, ref eachTempCount, ref recordCount, set, ref actionsPerformed, ref ie);
                }
                finally
                {
                    if (ie is IDisposable)
                        ((IDisposable)ie).Dispose();
                }

                // Summary of the tables restored. It lists only the tables that had rows.
                MessageBox.Show(actionsPerformed + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }



            catch (System.Exception ex)

            {

                System.Console.WriteLine("Error: " + ex.Message);

                MessageBox.Show("Error: " + ex.Message, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Rethrown after the message so that RunWorkerCompleted receives the error and
                // shows it in Label2.
                throw;

            }

        }





        /// <summary>
        /// The button's text is the state. Text starting with "Start" launches the worker. Any
        /// other text asks a running worker to cancel, or closes the form when none is running.
        /// Load and RunWorkerCompleted also call this handler to start the import and to close the
        /// form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Matches the designer text "Start Now!". After this branch the text becomes
                // "Cancel", so a second click cannot call RunWorkerAsync while the worker is busy,
                // which would throw InvalidOperationException.
                if (btnClose.Text.StartsWith("Start"))
                {
                    Label1.Text = "Please wait...";
                    btnClose.Text = "Cancel";
                    // Resets the bar so that a restart does not show the previous run's
                    // percentage.
                    pgBar.Value = 0;

                    bgWorker.RunWorkerAsync();
                }
                else
                {
                    // Cancellation is only requested here. The import loops never check for it, so
                    // the form stays open until the worker has finished and RunWorkerCompleted
                    // calls this again to close it.
                    if (bgWorker.IsBusy)
                        bgWorker.CancelAsync();
                    else
                        Close();
                }
            }
            catch (Exception Ex)
            {
                // Failures here are only written to the console. The form stays open in whatever
                // state it reached.
                Console.WriteLine(Ex.Message);
            }
        }

        /// <summary>
        /// The import starts as soon as the form loads, without the user pressing the button.
        /// </summary>
        private void frmWaitImport_Load(object sender, EventArgs e)
        {
            btnClose_Click(sender, e);
            // RunWorkerAsync returns at once, so this flag is cleared while the worker may still
            // be running.
            ContextDataProvider.DataUploadStarted = false;
        }

        /// <summary>
        /// The folder path takes precedence. When both paths are null or empty, no work is done and
        /// the run is reported as cancelled. Exceptions from either import are caught by
        /// BackgroundWorker and surface as e.Error.
        /// </summary>
        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)sender;

            if (!string.IsNullOrEmpty(ContextDataProvider.folderToImport))
                ImportData();

            else if (!string.IsNullOrEmpty(ContextDataProvider.fileToImport))
                ImportDataFromFile();
            else
                e.Cancel = true;

            // Checked only after the import has finished. A cancel requested during the run
            // changes the reported outcome, but the tables already written stay in the database.
            if (worker.CancellationPending)
                e.Cancel = true;
        }

        private void bgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

            // Before the first report, or while the text is empty, the bar stays at zero. The
            // percentage is applied only together with a status message.
            if (string.IsNullOrEmpty(strProgressReport))
            {
                this.pgBar.Value = 0;
            }
            else
            {
                Label2.Text = strProgressReport;
                // Refresh repaints the label at once instead of waiting for the next paint cycle.
                Label2.Refresh();

                // Always within the bar's range of 0 to 100, because the percentage never exceeds
                // 100.
                pgBar.Value = e.ProgressPercentage;
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Cancelled is checked before Error, so a run that was both cancelled and failed shows
            // as cancelled.
            if (e.Cancelled)
            {
                Label2.Text = "Operation Cancelled..Please Wait";
                Label2.Refresh();
            }
            else if (e.Error != null)
            {
                Label2.Text = "Error: " + e.Error.Message;

                Label1.Text = "An Error Occured..Please Wait";
                // Refresh forces the message to paint before the Sleep call below blocks the UI
                // thread.
                Label2.Refresh();
            }
            else
            {
                Label1.Text = "Done!";
                Label2.Text = "Completed Successfully..Please Wait";
                Label2.Refresh();
            }

            // Blocks the UI thread for four seconds so the final message stays visible. The form
            // does not respond during this time.
            System.Threading.Thread.Sleep(4000);
            // Changing the text sends the next call down the close branch of btnClose_Click.
            btnClose.Text = "Close";

            // With the button text now "Close", this call closes the form, since the worker
            // has finished.
            btnClose_Click(sender, e);
        }

    }
}
