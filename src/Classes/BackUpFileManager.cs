/*
 * Moves examiner, team, staff and document data between the local SQLite store, .emn files in the
 * application's DataFolder, and an online upload service. Each export method takes an unnamed
 * DataSet from an exporter, names its tables by position, checks that key tables have rows, and
 * writes the data as XML with its schema. It then calls COMESClasses.CompressBackupFile to produce
 * the .emn file and marks that file read-only. The restore methods run the same chain backwards:
 * they decompress the .emn, read the .xml it leaves into a DataSet, delete the .xml, check table
 * count and names, and insert rows through an entity context or a bulk copy. State passes between
 * calls only through static ContextDataProvider fields such as errorMessage, fileToUpload,
 * fileNameToUpload, displayMessage and MVCODE. An export must therefore run before the upload
 * method that reads the path it stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using ImportManager;
using localhost;
using System.IO;
namespace OfflineCOMES.Classes
{
    /// <summary>
    /// Has no instance members, so all run state lives in ContextDataProvider statics. Each export
    /// or restore method reports to the user through its own message boxes and does not return data
    /// to the caller.
    /// </summary>
    public sealed class BackUpFileManager
    {
        /// <summary>
        /// Builds ExaminersData.emn from the seventeen tables that Data.ExportData returns. On
        /// success it stores the file's full path in ContextDataProvider.fileToUpload. Any
        /// exception is caught and its message is stored in ContextDataProvider.errorMessage, so
        /// callers must read errorMessage rather than catch.
        /// </summary>
        public static void ExportData()
        {
            // Cleared first so that a message left by an earlier call is not read as a failure of
            // this one.
            ContextDataProvider.errorMessage = "";
            //Initialize file save
            string strFileName = "";
            //Begin Data export process
            try
            {
                // The papers are chosen on a backup, and on an upload when none were chosen yet.
                if (!ContextDataProvider.DataUploadStarted || ClsExaminerMaster.GetUploadPapers().Count == 0)
                {
                    // The upload form is reused with its captions changed to backup wording.
                    // ShowDialog blocks until the user closes it, so the export below reads
                    // whatever paper selection the form leaves behind.
                    var waitUpload = new frmWaitUpload();
                    waitUpload.btnUpload.Text = "Start Backup";
                    waitUpload.label1.Text = "File Backup Papers Selection";
                    waitUpload.chkVerify.Text = "Confirm Backup";
                    waitUpload.ShowDialog();
                }

                DataSet data;
                // The exporter returns its tables by position only. The names below are assigned
                // in that order, so the table order of Data.ExportData must match this list
                // exactly.
                Data exporter = new Data();
                data = exporter.ExportData();
                // These names are saved into the XML schema. ImportFinalListData and
                // RestoreExportedData later accept a file only if its first table's name contains
                // "vwFinalListForE". They then read tables 0, 1, 2, 7, 10, 15 and 16 by the same
                // positions.
                data.DataSetName = "COMES";
                data.Tables[0].TableName = "vwFinalListForExport";
                // Read straight after naming table 0, while the examiner row count is at hand. It
                // is checked together with the team count further down.
                long examinerCount = data.Tables[0].Rows.Count;
                data.Tables[1].TableName = "vwFinalListTeamForExport";
                data.Tables[2].TableName = "UploadedImages";
                data.Tables[3].TableName = "TempExaminerQualificationListing";
                data.Tables[4].TableName = "SourceUsed";
                data.Tables[5].TableName = "ReportSource";
                data.Tables[6].TableName = "Roles";
                data.Tables[7].TableName = "StaffProfile";
                data.Tables[8].TableName = "Setup";
                data.Tables[9].TableName = "CurrentExam";
                data.Tables[10].TableName = "vwStaffSubjectHistory";
                data.Tables[11].TableName = "MalpracticeCode";
                data.Tables[12].TableName = "Centre";
                data.Tables[13].TableName = "CandidateMalpractice";
                data.Tables[14].TableName = "BroadSheet";
                data.Tables[15].TableName = "QualityControlSample";
                data.Tables[16].TableName = "TempExaminerChanges";
                long teamCount = data.Tables[1].Rows.Count;
                // Both the examiner table and the team table need at least one row. For example, 5
                // examiners and 0 teams return here before any folder or file is touched.
                if (examinerCount < 1 || teamCount < 1)
                {
                    MessageBox.Show("The Examiner Master for the Marking venue and Team repository must have data for the backup to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Backups always go under the application folder. The CD check stops early because
                // a read-only drive could not take the XML and .emn writes below.
                string folderName = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(folderName))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The restore and upload methods look in this same DataFolder, so changing the
                // subfolder name here means changing it in each of them.
                folderName = Path.Combine(folderName, "DataFolder");

                //Check for existence of the output directory, if not create
                if (!Directory.Exists(folderName))
				{
                    // Creates the folder on first use so that WriteXml and the compression step do
                    // not fail on a missing directory.
                    Directory.CreateDirectory(folderName);
				}

                //define the data file to save the backup
                strFileName = "ExaminersData";
                // Stored before the file exists. UploadToOnlineServer() later joins this bare name
                // with DataFolder, so the name must match the fullFileName built below.
                ContextDataProvider.fileNameToUpload = strFileName + ".emn";


                // Two paths are built: the .xml file is the plain intermediate written by
                // WriteXml, and the .emn file is what CompressBackupFile is expected to produce
                // from it.
                string fullFileName = Path.Combine(folderName, strFileName + ".emn");
                var schemeFileName = Path.Combine(folderName, strFileName + ".xml");

                //Check for existence of the file
                if (File.Exists(fullFileName) && !ContextDataProvider.isOnlineConnectionStarted)
                {
                    // When offline the user decides whether to overwrite. Answering No shows a
                    // cancel message and returns with no file written and fileToUpload unchanged.
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?",
						"::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						// The attributes are reset first because an earlier export left this file
						// read-only, and File.Delete refuses read-only files.
						File.SetAttributes(fullFileName, FileAttributes.Normal);
						File.Delete(fullFileName);
					}
					else
					{
						// Leaves the existing .emn in place; fileNameToUpload was already set
						// above and still names it.
						MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
						return;
					}
                }
                else if (File.Exists(fullFileName) && ContextDataProvider.isOnlineConnectionStarted)
                {
                    // When the online connection has started, an existing file is replaced with no
                    // prompt, so this path shows no dialog before the write.
                    File.SetAttributes(fullFileName, FileAttributes.Normal);
                    File.Delete(fullFileName);
                }

                //Export
                data.WriteXml(schemeFileName, XmlWriteMode.WriteSchema);

                //Compress and encrypt
                COMESClasses.CompressBackupFile(folderName, ".emn");
                // Marking the result read-only is the reason every later overwrite clears the
                // attributes before deleting. The call also needs CompressBackupFile to have
                // created fullFileName, or it throws and the catch records the message.
                File.SetAttributes(fullFileName, FileAttributes.ReadOnly);

                // Records that a backup exists for the current ContextDataProvider.MVCODE. This
                // happens before the success message, so it holds even if that message is never
                // shown.
                ContextDataProvider.UpdateBackupCreated(ContextDataProvider.MVCODE);
				// The message and the Explorer window are skipped only when the connection is
				// online and the user is head of venue. For example, online but not head of venue
				// still shows the message.
				if (!ContextDataProvider.isOnlineConnectionStarted || !ContextDataProvider.isHeadofvenue)
                {
                    MessageBox.Show("Your List of Objects were successfully Exported and encrypted into " + folderName, "Backup...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(folderName, "explorer.exe");
                }

                // Set last, so fileToUpload only changes when every step above has succeeded.
                ContextDataProvider.fileToUpload = fullFileName;
            }
            catch (Exception exc)
            {
                // Exceptions are not rethrown; the message goes to the console and to errorMessage
                // for the caller to inspect.
                Console.WriteLine(exc.Message);
                ContextDataProvider.errorMessage = exc.Message;
            }
        }
        /// <summary>
        /// Builds COMESMalpData.emn from the seven tables of ExportDataMalpractice. It follows the
        /// same write, compress and read-only chain as ExportData but does not set
        /// fileNameToUpload. It also shows its success message whenever the connection is offline,
        /// whatever the head-of-venue flag.
        /// </summary>
        public static void ExportMalpracticeData()
        {
            // Reset so that a non-empty errorMessage after the call belongs to this run.
            ContextDataProvider.errorMessage = "";

            //Initialize file save
            string strFileName = "";
            //Begin Data export process
            try
            {
                DataSet data;
                Data exporter = new Data();
                data = exporter.ExportDataMalpractice();
                // The table order must match what ExportDataMalpractice returns. Table 4 is named
                // CandidateMalpractice, and that is the table whose rows are counted below.
                data.DataSetName = "COMESMalpData";
                data.Tables[0].TableName = "SourceUsed";
                data.Tables[1].TableName = "ReportSource";
                data.Tables[2].TableName = "MalpracticeCode";
                data.Tables[3].TableName = "Centre";
                data.Tables[4].TableName = "CandidateMalpractice";
                data.Tables[5].TableName = "BroadSheet";
                data.Tables[6].TableName = "QualityControlSample";
                // Only CandidateMalpractice has to have rows. The other six tables may be empty
                // and are still written.
                long recordCount = data.Tables[4].Rows.Count;
                if (recordCount < 1)
                {
                    MessageBox.Show("The Candidate Malpractice for the Marking venue must have data for the export to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Uses the same DataFolder as the other exports, so a restore that scans *.emn
                // there also sees this file.
                string folderName = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(folderName))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The folder is shared with ExaminersData.emn; the two exports differ only by file
                // name.
                folderName = Path.Combine(folderName, "DataFolder");

                //Check for existence of the output directory, if not create
                if (!Directory.Exists(folderName))
                {
                    // Created on first use so that the writes below have a target.
                    Directory.CreateDirectory(folderName);
                }

                //define the data file to save the backup
                strFileName = "COMESMalpData";


                // The file name is fixed, so each export replaces the previous malpractice file
                // after the overwrite rules below.
                string fullFileName = Path.Combine(folderName, strFileName + ".emn");
                var schemeFileName = Path.Combine(folderName, strFileName + ".xml");

                //Check for existence of the file
                if (File.Exists(fullFileName) && !ContextDataProvider.isOnlineConnectionStarted)
                {
                    // Offline, the user is asked before overwriting. Declining returns with
                    // errorMessage still empty and fileToUpload unchanged.
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?",
                        "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Clears the read-only flag left by an earlier run so that File.Delete can
                        // remove the file.
                        File.SetAttributes(fullFileName, FileAttributes.Normal);
                        File.Delete(fullFileName);
                    }
                    else
                    {
                        // The cancel text is shared with the backup method even though this is a
                        // malpractice export.
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (File.Exists(fullFileName) && ContextDataProvider.isOnlineConnectionStarted)
                {
                    // Online runs replace an existing file with no prompt.
                    File.SetAttributes(fullFileName, FileAttributes.Normal);
                    File.Delete(fullFileName);
                }

                //Export
                data.WriteXml(schemeFileName, XmlWriteMode.WriteSchema);

                //Compress and encrypt
                COMESClasses.CompressBackupFile(folderName, ".emn");
                // Read-only protects the finished .emn until the next export clears the flag
                // again.
                File.SetAttributes(fullFileName, FileAttributes.ReadOnly);

                // The same backup-created flag as ExportData is set for MVCODE, so a malpractice
                // export also counts here.
                ContextDataProvider.UpdateBackupCreated(ContextDataProvider.MVCODE);
                // Unlike ExportData and ExportQualityControlData, only the online flag is tested,
                // so a head of venue working offline still sees the message.
                if (!ContextDataProvider.isOnlineConnectionStarted)
                {
                    MessageBox.Show("Your Malpractice details were successfully Exported and encrypted into " + folderName, "Malpractice Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(folderName, "explorer.exe");
                }

                // fileToUpload now points at the malpractice file. Any later upload that reads
                // fileToUpload sends this file rather than ExaminersData.emn.
                ContextDataProvider.fileToUpload = fullFileName;
            }
            catch (Exception exc)
            {
                // Errors end up in errorMessage only; nothing is rethrown.
                Console.WriteLine(exc.Message);
                ContextDataProvider.errorMessage = exc.Message;
            }
        }
        /// <summary>
        /// Builds a per-user quality-control file, writes and compresses it like the other exports,
        /// then sends it at once through UploadQCToOnlineServer. The upload runs before the success
        /// message, so an online run shows the upload result box first.
        /// </summary>
        public static void ExportQualityControlData()
        {
            // Reset so that the caller can tell this run's failure from an earlier one.
            ContextDataProvider.errorMessage = "";

            //Initialize file save
            string strFileName = "";
            //Begin Data export process
            try
            {
                DataSet data;
                Data exporter = new Data();
                data = exporter.ExportQualityControlData();
                // There are four tables, and only the fourth, QualityControlSample, is counted.
                // The warning text reuses the examiner-master wording, although the check is on QC
                // samples.
                data.DataSetName = "COMESQC";
                data.Tables[0].TableName = "StaffProfile";
                data.Tables[1].TableName = "Setup";
                data.Tables[2].TableName = "vwStaffSubjectHistory";
                data.Tables[3].TableName = "QualityControlSample";
                // Despite its name, examinerCount holds the QualityControlSample row count from
                // table 3.
                long examinerCount = data.Tables[3].Rows.Count;
                if (examinerCount < 1)
                {
                    MessageBox.Show("The Examiner Master for the Marking venue and Team repository must have data for the backup to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Same CD rule and DataFolder as the other exports.
                string folderName = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(folderName))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Per-user file names let several QC files sit side by side in this folder.
                folderName = Path.Combine(folderName, "DataFolder");

                //Check for existence of the output directory, if not create
                if (!Directory.Exists(folderName))
                {
                    // Created on first use.
                    Directory.CreateDirectory(folderName);
                }

                //define the data file to save the backup
                strFileName = "ExaminersDataQC_" + ContextDataProvider.staff_username.Replace(" ", "").ToUpper();
                // The name comes from staff_username with spaces removed and upper-cased. For
                // example, "qc user" gives ExaminersDataQC_QCUSER.emn, so different users do not
                // overwrite each other's file.
                ContextDataProvider.fileNameToUpload = strFileName + ".emn";


                // The full .emn path is passed as is to UploadQCToOnlineServer below.
                string fullFileName = Path.Combine(folderName, strFileName + ".emn");
                var schemeFileName = Path.Combine(folderName, strFileName + ".xml");

                //Check for existence of the file
                if (File.Exists(fullFileName) && !ContextDataProvider.isOnlineConnectionStarted)
                {
                    // The offline overwrite prompt is the same as in ExportData. Declining returns
                    // before any upload is tried.
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?",
                        "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Clears the read-only flag from the previous QC export of this user.
                        File.SetAttributes(fullFileName, FileAttributes.Normal);
                        File.Delete(fullFileName);
                    }
                    else
                    {
                        // Returns with no upload and no new file.
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (File.Exists(fullFileName) && ContextDataProvider.isOnlineConnectionStarted)
                {
                    // Online runs delete the old file with no prompt.
                    File.SetAttributes(fullFileName, FileAttributes.Normal);
                    File.Delete(fullFileName);
                }

                //Export
                data.WriteXml(schemeFileName, XmlWriteMode.WriteSchema);

                //Compress and encrypt
                COMESClasses.CompressBackupFile(folderName, ".emn");
                // The file must exist here for the upload below to find it.
                File.SetAttributes(fullFileName, FileAttributes.ReadOnly);

                // Marks a backup as created for MVCODE, as the other exports do.
                ContextDataProvider.UpdateBackupCreated(ContextDataProvider.MVCODE);
                // Assigned before the upload call, so fileToUpload names the QC file even if the
                // upload then fails.
                ContextDataProvider.fileToUpload = fullFileName;
                // Passes the full path. UploadQCToOnlineServer uses a non-empty argument exactly
                // as given and does nothing when offline.
                UploadQCToOnlineServer(ContextDataProvider.fileToUpload);
                // Same rule as ExportData: the local message is skipped only for an online head of
                // venue.
                if (!ContextDataProvider.isOnlineConnectionStarted || !ContextDataProvider.isHeadofvenue)
                {
                    MessageBox.Show("Your List of Objects were successfully Exported and encrypted into " + folderName, "Backup...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(folderName, "explorer.exe");
                }
            }
            catch (Exception exc)
            {
                // An exception from the upload, as well as from the export, ends up here.
                Console.WriteLine(exc.Message);
                ContextDataProvider.errorMessage = exc.Message;
            }
        }
        /// <summary>
        /// Exports eleven tables from the examiner subsystem connection into
        /// ExaminerMasterData.emn. RestoreDataFromExaminerSubsystem reads that file back by the
        /// same table positions. This method neither resets errorMessage first nor sets
        /// fileToUpload.
        /// </summary>
        public static void BackUpFromExaminerSubsystem()
        {
            //Initialize file save
            string strFileName = "";
            //Begin Data export process
            try
            {
                DataSet data;
                // Reads from ContextDataProvider.conStrExSubsystem instead of the local store. The
                // table order of the named source must match the eleven names below.
                data = ContextDataProvider.ExportData(ContextDataProvider.conStrExSubsystem, "BackUpDataForCOMES");
                data.DataSetName = "COMES";
                // Tables 0 to 8 are lookup lists; 9 is ExaminerMaster and 10 is Team.
                // RestoreDataFromExaminerSubsystem casts each by these positions.
                data.Tables[0].TableName = "Title";
                data.Tables[1].TableName = "Rank";
                data.Tables[2].TableName = "State";
                data.Tables[3].TableName = "Qualification";
                data.Tables[4].TableName = "ExamType";
                data.Tables[5].TableName = "Paper";
                data.Tables[6].TableName = "MarkingVenue";
                data.Tables[7].TableName = "Status";
                data.Tables[8].TableName = "CurrentExam";
                data.Tables[9].TableName = "ExaminerMaster";
                data.Tables[10].TableName = "Team";
				// Both ExaminerMaster and Team must have rows. For example, 200 examiners with an
				// empty Team table stops here with no file written.
				long examinerCount = data.Tables[9].Rows.Count;
				long teamCount = data.Tables[10].Rows.Count;
				if (examinerCount < 1 || teamCount < 1)
				{
					MessageBox.Show("The Central Examiner Master and Team repository must have data to complete the Export process", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

                // The CD check is the same as in the other exports, with export wording.
                string folderName = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(folderName))
                {
					MessageBox.Show("You Cannot Use CDRom Drive.\nExport to your system and copy to the CD ROM", "Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
					return;
                }

                // Same DataFolder, where RestoreDataFromExaminerSubsystem looks for
                // ExaminerMasterData.emn.
                folderName = Path.Combine(folderName, "DataFolder");

                //Check for existence of the output directory, if not create
                if (!Directory.Exists(folderName))
				{
                    // Created on first use.
                    Directory.CreateDirectory(folderName);
				}

                //define the data file to save the backup
				strFileName = "ExaminerMasterData";

                // The fixed name means each run replaces the previous subsystem export.
                string fullFileName = Path.Combine(folderName, strFileName + ".emn");
                var schemeFileName = Path.Combine(folderName, strFileName + ".xml");
                //Check for existence of the file
                if (File.Exists(fullFileName))
                {
					// There is no online branch here: an existing file always needs the user's
					// consent before it is replaced.
					if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?",
						"::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						// Clears the read-only flag set by the previous run so that the delete
						// succeeds.
						File.SetAttributes(fullFileName, FileAttributes.Normal);
						File.Delete(fullFileName);
					}
					else
					{
						// Cancelling leaves the earlier export untouched.
						MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
						return;
					}
                }

                //Export
                data.WriteXml(schemeFileName, XmlWriteMode.WriteSchema);

                //Compress and encrypt
                COMESClasses.CompressBackupFile(folderName, ".emn");
                // Read-only until the next export of this kind clears it.
                File.SetAttributes(fullFileName, FileAttributes.ReadOnly);

                // The success message and Explorer window always appear here, with no check of the
                // online or head-of-venue flags.
                MessageBox.Show("Your List of Objects were successfully Exported and encrypted into " + folderName, "Export...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                System.Diagnostics.Process.Start(folderName, "explorer.exe");
            }
            catch (Exception exc)
            {
                // The failure is recorded in errorMessage but was never cleared at the start of
                // this method.
                Console.WriteLine(exc.Message);
                ContextDataProvider.errorMessage = exc.Message;
            }
        }

	    /// <summary>
	    /// Merges a final-list file chosen by the user (ContextDataProvider.fileToImport) into
	    /// TempExaminerMaster, Team and, unless the user is an account officer, staff, subject, QC
	    /// and change tables. The user may first wipe TempExaminerMaster and Team, which turns the
	    /// examiner merge into plain inserts. Otherwise each imported examiner is matched against
	    /// local records by ID, surname and telephone to decide whether to update, re-number or
	    /// insert it.
	    /// </summary>
	    public static void ImportFinalListData()
		{
            //File restore _ manual selection
            string DirectoryName = System.IO.Path.GetDirectoryName(ContextDataProvider.fileToImport);
            // fileName is used as a search pattern in the folder, and stripFileName is used to
            // find the .xml that decompression leaves beside it.
            string fileName = System.IO.Path.GetFileName(ContextDataProvider.fileToImport);
            string stripFileName = System.IO.Path.GetFileNameWithoutExtension(ContextDataProvider.fileToImport);

			// Becomes true only after both wipe confirmations and both deletes. It switches the
			// examiner loop to the insert-only branch.
			bool uploadRequired = false;
            bool initializationRequired = false;
            // Rows from tables 0, 1 and 2 are first turned into entity objects in these lists and
            // only then merged, so a conversion error stops the import before any examiner is
            // added.
            var examiners = new List<TempExaminerMaster>();
            var teamsData = new List<Team>();
            var uploads = new List<UploadedImage>();
            // Checked before any decompression so that a missing file produces a message rather
            // than an exception from DirectoryInfo or GetFiles.
            if (!File.Exists(ContextDataProvider.fileToImport))
            {
                MessageBox.Show("Previous Data does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

			DirectoryInfo myFolder = new DirectoryInfo(DirectoryName);
			// The same name is searched again as a pattern in its own folder; a zero count stops
			// the restore.
			if (myFolder.GetFiles(fileName, SearchOption.TopDirectoryOnly).Length == 0)
			{
				MessageBox.Show("No Match File(" + fileName + ") is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
			}
            // Answering No returns before any file is decompressed.
            if (MessageBox.Show("Do you Still Want to Continue the Restore process?", "Restore from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            // The DataSet starts empty; ReadXml fills it with the tables and names saved by
            // WriteXml with its schema.
            DataSet myData = new DataSet();

			// Decompression is expected to leave <name>.xml in the same folder. For example,
			// ExaminersData.emn must yield ExaminersData.xml, or the next loop finds nothing and
			// the table-count check rejects the file.
			foreach (FileInfo finfo in myFolder.GetFiles(fileName, SearchOption.TopDirectoryOnly))
            {
				clsCompression.Decompress(finfo);
            }

            foreach (FileInfo finfo in myFolder.GetFiles(stripFileName + ".xml", SearchOption.TopDirectoryOnly))
            {
                myData.ReadXml(finfo.FullName);
                // The plain XML is deleted once read, leaving only the .emn in the folder.
                finfo.Delete();
            }

            string strMsg = "User Action(s) Performed:";
			// Tables 0 to 2 are read below without further checks, so fewer than three tables is
			// treated as an invalid file.
			if (myData.Tables.Count < 3)
			{
				MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// An empty examiner table stops the import before any prompt that could delete data.
			if (myData.Tables[0].Rows.Count == 0)
			{
				MessageBox.Show("No Item is Found In the Backup", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The loop only runs to check the name once (it breaks after one pass). The check
			// relies on the table name saved in the schema, which ExportData sets to
			// vwFinalListForExport.
			foreach (DataRow examinerRow in myData.Tables[0].Rows)
			{
				if (!myData.Tables[0].TableName.Contains("vwFinalListForE"))
				{
					// Whichever button the user presses, the method returns.
					MessageBox.Show("The selected file is not a Final List File.?\n\nPlease select a final list file before you proceed.", "::Final List Import File Validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					return;
				}
				break;
			}
			// One context serves the whole merge and is disposed when the block ends.
			using (var entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
			{
				try
				{
                    // Two separate confirmations are needed before both tables are emptied; either
                    // No keeps existing data and leaves uploadRequired false.
                    if (MessageBox.Show("Do you want to remove any available data imported by the system for you?\n\nTo click the Yes button, ensure that you have not imported any final list for any subject before.",
						"::Please Be sure First::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						if (MessageBox.Show("This will remove all available Final List data for any record?\n\nConfirm that you want to proceed.",
							"::Please Be sure First::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
						{
							// These deletes run through SQLiteAccessor directly, not through the
							// entity context, and they cover every MVCode, not only the current
							// one.
							SQLiteAccessor.ExecuteQuery("Delete from TempExaminerMaster;");
							SQLiteAccessor.ExecuteQuery("Delete from Team;");
							uploadRequired = true;
						}
					}
					if (myData.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow examinerRow in myData.Tables[0].Rows)
						{
							var TempExaminer = new TempExaminerMaster();

                            // Column positions follow the vwFinalListForExport layout. Columns 0,
                            // 6, 16 and 24 are converted with no DBNull guard, so a null there
                            // throws and ends the import; the guarded columns fall back to 0.
                            TempExaminer.ExaminerID = Convert.ToInt32(examinerRow[0]);
                            TempExaminer.Uniquecode = examinerRow[1].ToString();
                            TempExaminer.Surname = examinerRow[2].ToString();
                            TempExaminer.FirstName = examinerRow[3].ToString();
                            TempExaminer.OtherName = examinerRow[4].ToString();
                            TempExaminer.TitleId = Convert.ToInt32(examinerRow[5] is DBNull ? 0 : examinerRow[5]);
                            TempExaminer.RankCode = Convert.ToInt32(examinerRow[6]);
                            // Column 7 is not read, so every imported examiner gets the current
                            // time as DOB.
                            TempExaminer.DOB = System.DateTime.Now;
                            TempExaminer.ContactState = Convert.ToInt32(examinerRow[8] is DBNull ? 0 : examinerRow[8]);
                            TempExaminer.ContactAddress = examinerRow[9].ToString();
                            TempExaminer.Telephone = examinerRow[10].ToString();
                            TempExaminer.QualCode = Convert.ToInt32(examinerRow[11] is DBNull ? 0 : examinerRow[11]);
                            TempExaminer.JoinExamType = Convert.ToInt32(examinerRow[12] is DBNull ? 0 : examinerRow[12]);
                            TempExaminer.JoinYear = Convert.ToInt32(examinerRow[13] is DBNull ? 0 : examinerRow[13]);
                            TempExaminer.NoOfMarking = Convert.ToInt32(examinerRow[14] is DBNull ? 0 : examinerRow[14]);
                            TempExaminer.MVCode = Convert.ToInt32(examinerRow[15] is DBNull ? 0 : examinerRow[15]);
                            TempExaminer.PaperCode = examinerRow[17].ToString();
                            TempExaminer.FirstPromoExamType = Convert.ToInt32(examinerRow[18] is DBNull ? 0 : examinerRow[18]);
                            TempExaminer.FirstPromoYear = Convert.ToInt32(examinerRow[19] is DBNull ? 0 : examinerRow[19]);
                            // On DBNull the fallback 0 converts to false for both boolean flags.
                            TempExaminer.AllocateSW = Convert.ToBoolean(examinerRow[20] is DBNull ? 0 : examinerRow[20]);
                            TempExaminer.MarkedPrevious = Convert.ToBoolean(examinerRow[21] is DBNull ? 0 : examinerRow[21]);
                            TempExaminer.EmailAddress = examinerRow[22].ToString();
                            TempExaminer.ContactTown = examinerRow[23].ToString();
                            TempExaminer.StatusId = Convert.ToInt32(examinerRow[24]);
							// Column 16 goes to acMVCode and column 17 to PaperCode, one place
							// later than in the ExaminerMaster layout read by
							// RestoreDataFromExaminerSubsystem.
							TempExaminer.acMVCode = Convert.ToInt32(examinerRow[16]);
                            TempExaminer.CourseID = Convert.ToInt32(examinerRow[25] is DBNull ? 0 : examinerRow[25]);
							examiners.Add(TempExaminer);
						}
					}
					// Team rows are kept in memory so that each examiner below can look up its own
					// team by the original ExaminerId.
					if (myData.Tables[1].Rows.Count > 0)
					{
						foreach (DataRow teamRow in myData.Tables[1].Rows)
						{
							// Each team column is converted with no DBNull guard, so a null in any
							// numeric or boolean column throws.
							var teamDB = new Team
							{
                                TeamId = Convert.ToInt32(teamRow[0]),
                                MVCode = Convert.ToInt32(teamRow[1]),
                                PaperCode = teamRow[2].ToString(),
                                ExaminerId = Convert.ToInt32(teamRow[3]),
                                ExaminerCode = teamRow[4].ToString(),
                                Team1 = teamRow[5].ToString(),
				                RankCode = Convert.ToInt32(teamRow[6]),
                                Group = Convert.ToInt32(teamRow[7]),
                                NoOfScripts = Convert.ToInt32(teamRow[8]),
                                isReallocated = Convert.ToBoolean(teamRow[9]),
                                ReallocatedToExaminerId = Convert.ToInt32(teamRow[10])
				            };

							teamsData.Add(teamDB);
						}
                    }
                    // Image rows are collected here, but the merge below never adds them to the
                    // context.
                    if (myData.Tables[2].Rows.Count > 0)
                    {
                        foreach (DataRow imageRow in myData.Tables[2].Rows)
                        {
                            var TempUpload = new UploadedImage();

                            // Column 0 (the row ID) is skipped. The direct casts need the schema
                            // to have typed these columns as long and byte[].
                            TempUpload.ExaminerID = (long)imageRow[1];
                            TempUpload.QualCode = (long)imageRow[2];
                            TempUpload.UploadedImage1 = (byte[])imageRow[3];
                            uploads.Add(TempUpload);
                        }
                    }


					// Both lists are loaded once, before the loop. Examiners inserted during the
					// loop therefore never appear in lstTempMasters or lstMasters.
					List<ExaminerMaster> lstMasters = entity.ExaminerMasters.ToList();
					// Only temp records of the current MVCODE count for ID matching; the telephone
					// and surname lookup further down queries all temp records.
					List<TempExaminerMaster> lstTempMasters = entity.TempExaminerMasters.Where(c => c.acMVCode == ContextDataProvider.MVCODE).ToList();
					// New IDs continue after the highest local temp ID, or after the master
					// maximum when this venue has none. For example, temp IDs 101 and 105 give
					// 106. If both lists are empty, Max throws.
					var nextExaminerId = lstTempMasters.Count() > 0 ? lstTempMasters.Max(c => c.ExaminerID) + 1 : lstMasters.Max(c => c.ExaminerID) + 1;
                    // Prevents inserting the same ExaminerID twice during an insert-only import. A
                    // second file row with ID 7 falls through to the matching branches instead.
                    List<long> lstExaminerPresented = new List<long>();
                    foreach (var examiner in examiners)
					{
                        try
                        {
                            // After a wipe, the first occurrence of each ID is inserted with its
                            // first matching team.
                            if (uploadRequired && !lstExaminerPresented.Contains(examiner.ExaminerID))
                            {
                                entity.TempExaminerMasters.AddObject(examiner);
                                // Only the first team row for this examiner is added; further team
                                // rows for the same ID are dropped.
                                var teamPaper = teamsData.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                                if (teamPaper != null)
                                    entity.Teams.AddObject(teamPaper);
                                lstExaminerPresented.Add(examiner.ExaminerID);
                            }
                            else
                            {
                                // Four lookups drive the case choice: by ID in the master list, by
                                // surname in the master list, by telephone and surname in the
                                // stored temp table, and by ID in this venue's temp list.
                                var masterTarget = lstMasters.Where(c => c.ExaminerID == examiner.ExaminerID).FirstOrDefault();
                                var targetWithSN = lstMasters.Where(c => c.Surname == examiner.Surname).FirstOrDefault();

                                var target = entity.TempExaminerMasters.Where(c => c.Telephone == examiner.Telephone && c.Surname == examiner.Surname).FirstOrDefault();
                                var targetWithId = lstTempMasters.Where(c => c.ExaminerID == examiner.ExaminerID).FirstOrDefault();

                                //Do you have Examiner with Same ExaminerID with surname in my MarkingRoom
                                if (targetWithId != null && target != null)
                                {
                                    // Same ID here and same person by telephone and surname: the
                                    // stored record is overwritten field by field, and the team is
                                    // upserted through ClsTeams.
                                    updateImportedExaminer(examiner, target);
                                    Team team = teamsData.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                                    if (team != null)
                                    {
                                        // ExaminerId is reassigned with its own value here;
                                        // AddUpdateTeam does the insert or update.
                                        team.ExaminerId = examiner.ExaminerID; ClsTeams.AddUpdateTeam(team);
                                    }
                                }
                                else if(targetWithId != null && target == null && masterTarget != null && targetWithSN == null)
                                {
                                    // An ID already used locally by someone else, known in the
                                    // master but with an unknown surname, gets a fresh ID. The
                                    // team is fetched first because it is found by the old ID. For
                                    // example, with nextExaminerId 106 the examiner becomes 106
                                    // and the counter moves to 107.
                                    Team team = teamsData.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                                    examiner.ExaminerID = nextExaminerId++;
                                    entity.TempExaminerMasters.AddObject(examiner);
                                    if (team != null)
                                    {
                                        team.ExaminerId = examiner.ExaminerID; ClsTeams.AddUpdateTeam(team);
                                    }
                                }
                                else if (targetWithId == null && target != null && targetWithSN != null)
                                {
                                    // Not at this ID locally, but matched by telephone and
                                    // surname, with the surname in the master: the master record's
                                    // ID and status are adopted and the stored temp record is
                                    // updated.
                                    Team team = teamsData.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                                    examiner.ExaminerID = targetWithSN.ExaminerID;
                                    examiner.StatusId = targetWithSN.StatusId;
                                    updateImportedExaminer(examiner, target);

                                    if (team != null)
                                    {
                                        team.ExaminerId = examiner.ExaminerID; ClsTeams.AddUpdateTeam(team);
                                    }
                                }
                                else if (targetWithId == null && target == null && targetWithSN != null)
                                {
                                    // Unknown locally but with the surname in the master: inserted
                                    // under the master record's ID and status. Rows that fit none
                                    // of the four cases are skipped.
                                    Team team = teamsData.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                                    examiner.ExaminerID = targetWithSN.ExaminerID;
                                    examiner.StatusId = targetWithSN.StatusId;
                                    entity.TempExaminerMasters.AddObject(examiner);
                                    if (team != null)
                                    {
                                        team.ExaminerId = examiner.ExaminerID; ClsTeams.AddUpdateTeam(team);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one examiner is shown and the loop moves on to the
                            // next.
                            MessageBox.Show(ex.Message);
                        }
                        // Saving after each examiner commits the inserts and updates one at a
                        // time. This runs outside the inner try, so a failed save ends the import.
                        entity.SaveChanges();
                    }


                    // The staff, subject history, QC and change tables are merged only for users
                    // who are not account officers.
                    if (!ContextDataProvider.isAccountOfficer)
                    {
                        // Table 7 is StaffProfile. New staff get the encrypted default password
                        // from EncryptPassword("welcome") and shouldLogin set to true, instead of
                        // any password in the file.
                        if (myData.Tables[7].Rows.Count > 0)
                        {
                            foreach (DataRow drRol in myData.Tables[7].Rows)
                            {
                                // Columns 7 to 9 of the staff row are not read; RoleID comes from
                                // column 10.
                                var staff = new StaffProfile
                                {
                                    StaffId = Convert.ToInt32(drRol[0]),
                                    FullName = drRol[1].ToString(),
                                    Designation = drRol[2].ToString(),
                                    Office = drRol[3].ToString(),
                                    Phone = drRol[4].ToString(),
                                    EmailAddress = drRol[5].ToString(),
                                    Username = drRol[6].ToString(),
                                    Password = ContextDataProvider.EncryptPassword("welcome"),
                                    shouldLogin = true,
                                    rememberPassword = true,
                                    RoleID = Convert.ToInt32(drRol[10]),
                                    MvCode = Convert.ToInt32(drRol[11]),
                                    LPNo = drRol[12].ToString()
                                };

                                // A staff row is skipped when any stored profile already has the
                                // same email or username. The query reads stored rows, not
                                // profiles added earlier in this loop.
                                int rowCount = entity.StaffProfiles.Where(c => c.EmailAddress == staff.EmailAddress || c.Username == staff.Username).Count();
                                if (rowCount <= 0)
                                {
                                    entity.StaffProfiles.AddObject(staff);
                                }
                            }
                            entity.SaveChanges();
                        }
                        // Table 10 is staff subject history, de-duplicated on the pair StaffId and
                        // PaperCode.
                        if (myData.Tables[10].Rows.Count > 0)
                        {
                            foreach (DataRow drRol in myData.Tables[10].Rows)
                            {
                                var staffSubject = new StaffSubject
                                {
                                    StaffId = Convert.ToInt32(drRol[0]),
                                    PaperCode = drRol[1].ToString(),
                                    MarkingYear = drRol[2].ToString()
                                };
                                int rowCount = entity.StaffSubjects.Where(c => c.StaffId == staffSubject.StaffId && c.PaperCode == staffSubject.PaperCode).Count();
                                if (rowCount <= 0)
                                {
                                    entity.StaffSubjects.AddObject(staffSubject);
                                }
                            }
                            entity.SaveChanges();
                        }

                        // Table 15 only updates scores: a sample must already exist with the same
                        // CandNo and PaperCode, and an empty score is ignored. Nothing is
                        // inserted.
                        if (myData.Tables[15].Rows.Count > 0)
                        {
                            foreach (DataRow drRol in myData.Tables[15].Rows)
                            {
                                var qcSample = new QualityControlSample {
                                    ID = Convert.ToInt32(drRol[0]),
                                    CandNo = drRol[1].ToString(),
                                    PaperCode = drRol[2].ToString(),
                                    MVCode = Convert.ToInt32(drRol[3]),
                                    Score = drRol[4].ToString()
                                };
                                if (!string.IsNullOrEmpty(qcSample.Score))
                                {
                                    var sample = entity.QualityControlSamples.Where(c => c.CandNo == qcSample.CandNo && c.PaperCode == qcSample.PaperCode).FirstOrDefault();
                                    if (sample != null)
                                    {
                                        sample.Score = qcSample.Score;
                                    }
                                }
                                // Saved after each row, so each score update is committed on its
                                // own.
                                entity.SaveChanges();
                            }
                        }
                        
                        // Table 16 is read only when the file holds more than 16 tables. A file
                        // whose last table is 15 skips this block without error.
                        if (myData.Tables.Count > 16)
                        {
                            if (myData.Tables[16].Rows.Count > 0)
                            {
                                foreach (DataRow drRol in myData.Tables[16].Rows)
                                {
                                    // The column layout matches table 0 plus CurrentExaminerID,
                                    // ReplaceType and CourseID at positions 25 to 27. Column 16 is
                                    // guarded against DBNull here, unlike in the examiner loop.
                                    var temp = new TempExaminerMasterChange();
                                    temp.ExaminerID = Convert.ToInt32(drRol[0]);
                                    temp.Uniquecode = drRol[1].ToString();
                                    temp.Surname = drRol[2].ToString();
                                    temp.FirstName = drRol[3].ToString();
                                    temp.OtherName = drRol[4].ToString();
                                    temp.TitleId = Convert.ToInt32(drRol[5] is DBNull ? 0 : drRol[5]);
                                    temp.RankCode = Convert.ToInt32(drRol[6]);
                                    temp.DOB = System.DateTime.Now;
                                    temp.ContactState = Convert.ToInt32(drRol[8] is DBNull ? 0 : drRol[8]);
                                    temp.ContactAddress = drRol[9].ToString();
                                    temp.Telephone = drRol[10].ToString();
                                    temp.QualCode = Convert.ToInt32(drRol[11] is DBNull ? 0 : drRol[11]);
                                    temp.JoinExamType = Convert.ToInt32(drRol[12] is DBNull ? 0 : drRol[12]);
                                    temp.JoinYear = Convert.ToInt32(drRol[13] is DBNull ? 0 : drRol[13]);
                                    temp.NoOfMarking = Convert.ToInt32(drRol[14] is DBNull ? 0 : drRol[14]);
                                    temp.MVCode = Convert.ToInt32(drRol[15] is DBNull ? 0 : drRol[15]);
                                    temp.acMVCode = Convert.ToInt32(drRol[16] is DBNull ? 0 : drRol[16]);
                                    temp.PaperCode = drRol[17].ToString();
                                    temp.FirstPromoExamType = Convert.ToInt32(drRol[18] is DBNull ? 0 : drRol[18]);
                                    temp.FirstPromoYear = Convert.ToInt32(drRol[19] is DBNull ? 0 : drRol[19]);
                                    temp.AllocateSW = Convert.ToBoolean(drRol[20] is DBNull ? 0 : drRol[20]);
                                    temp.MarkedPrevious =  Convert.ToBoolean(drRol[21] is DBNull ? 0 : drRol[21]);
                                    temp.EmailAddress =  drRol[22].ToString();
                                    temp.ContactTown =  drRol[23].ToString();
                                    temp.StatusId =  Convert.ToInt32(drRol[24]);
                                    temp.CurrentExaminerID = Convert.ToInt32(drRol[25] is DBNull ? 0 : drRol[25]);
                                    temp.ReplaceType = drRol[26].ToString();
                                    temp.CourseID = Convert.ToInt32(drRol[27] is DBNull ? 0 : drRol[27]);
                                    // A change row is added only when no stored change has the
                                    // same ExaminerID; later rows for that ID are ignored.
                                    int rowCount = entity.TempExaminerMasterChanges.Where(c => c.ExaminerID == temp.ExaminerID).Count();
                                    if (rowCount <= 0)
                                    {
                                        entity.TempExaminerMasterChanges.AddObject(temp);
                                    }
                                }
                                entity.SaveChanges();
                            }
                        }
                    }
				}
				finally { }
			}
            // The completion message appears whenever the method reaches this point, including
            // when single examiners failed with an error message earlier.
            strMsg += "\nSelected file containing the Exported Final List restored successfully.";
			MessageBox.Show(strMsg + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

        /// <summary>
        /// Copies the imported values onto a tracked temp record, so the caller's next SaveChanges
        /// writes them. ExaminerID, RankCode, DOB, NoOfMarking, promotion fields and both boolean
        /// flags are left as they were on the target.
        /// </summary>
        private static void updateImportedExaminer(TempExaminerMaster examiner, TempExaminerMaster update)
        {
            update.Uniquecode = examiner.Uniquecode;
            update.Surname = examiner.Surname;
            update.FirstName = examiner.FirstName;
            update.OtherName = examiner.OtherName;
            update.TitleId = examiner.TitleId;
            update.ContactState = examiner.ContactState;
            update.ContactAddress = examiner.ContactAddress;
            update.Telephone = examiner.Telephone;
            update.QualCode = examiner.QualCode;
            update.JoinExamType = examiner.JoinExamType;
            update.JoinYear = examiner.JoinYear;
            update.MVCode = examiner.MVCode;
            // acMVCode takes the imported MVCode, not the imported acMVCode, so both columns end
            // up equal after an update.
            update.acMVCode = examiner.MVCode;
            update.PaperCode = examiner.PaperCode;
            update.EmailAddress = examiner.EmailAddress;
            update.ContactTown = examiner.ContactTown;
            update.CourseID = examiner.CourseID;
            update.StatusId = examiner.StatusId;
        }
        /// <summary>
        /// Sends the file named by fileNameToUpload from DataFolder to the service when the
        /// connection is online. It requires ExportData to have set that name and userToUpload to
        /// have at least one entry. The outcome goes only into displayMessage; nothing is shown to
        /// the user here.
        /// </summary>
        public static void UploadToOnlineServer()
        {
            string fileName = "";
            string fileToUpload = "";
            string DBFolder = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (ContextDataProvider.isOnlineConnectionStarted)
            {
                fileName = ContextDataProvider.fileNameToUpload;
                // The path is rebuilt from the bare name, which matches fullFileName in ExportData
                // when the application folder is unchanged.
                fileToUpload = Path.Combine(DBFolder, fileName);
                string strTokenValue = ContextDataProvider.MVCODE + DateTime.Now.Year.ToString() +
                    ContextDataProvider.userToUpload[0].StaffId;

                // Both an existing file and the head-of-venue flag are required; either failing
                // leads to the not-found message below.
                if (File.Exists(fileToUpload) && ContextDataProvider.isHeadofvenue)
                {
                    var client = new DataServiceClient();
                    var uploadMetadata = new localhost.examinersvc.FileMetaData();
                    var uploadResult = new FileUploadReturnMessage();

                    // The stream stays open for the whole service call and is closed when the
                    // using block ends, after the client is closed.
                    using (var inStream = new FileStream(fileToUpload, FileMode.Open, FileAccess.Read))
                    {
                        // The server receives the same bare name as the local one,
                        // ExaminersData.emn after ExportData.
                        uploadMetadata.remoteFilename = ContextDataProvider.fileNameToUpload;
                        uploadMetadata.localFilename = fileName;
                        uploadMetadata.MVCode = ContextDataProvider.MVCODE;
                        // A positive uploadUserID overrides the first userToUpload's StaffId. For
                        // example, uploadUserID 0 with StaffId 42 sends 42.
                        uploadMetadata.UserId = Convert.ToInt32(ContextDataProvider.uploadUserID <= 0 ? ContextDataProvider.userToUpload[0].StaffId : ContextDataProvider.uploadUserID);
                        try
                        {
                            uploadResult.ResponseMessage = client.UploadFile(uploadMetadata, inStream);
                        }
                        catch (Exception exc)
                        {
                            // On failure the exception text is added after any earlier response
                            // text, separated by a blank line.
                            uploadResult.ResponseMessage = uploadResult.ResponseMessage + "\n\n" + exc.Message;
                        }

                        // The caller reads displayMessage to show the result.
                        ContextDataProvider.displayMessage = uploadResult.ResponseMessage;
                        client.Close();
                    }
                }
                else
                {
                    // This text is also used when the file exists but the user is not head of
                    // venue.
                    ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
                }
            }
        }
        /// <summary>
        /// Uploads a named file, or ContextDataProvider.fileToUpload when the argument is empty.
        /// The remote name is built from the first userToUpload's email and IDs. It does nothing
        /// unless the online connection has started.
        /// </summary>
        public static void UploadToOnlineServer(string fileToUpload)
        {
            string fileName = "";
            string DBFolder = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (ContextDataProvider.isOnlineConnectionStarted)
            {
                // A relative name is looked up in DataFolder. Because Path.Combine returns its
                // second argument when that argument is rooted, a full path passed in is also used
                // as is.
                fileName = string.IsNullOrEmpty(fileToUpload) ? ContextDataProvider.fileToUpload : Path.Combine(DBFolder, fileToUpload);
                // Only the bare file name is sent as localFilename. With an empty argument it is
                // ExaminersData.emn even though the file read is fileToUpload.
                fileToUpload = string.IsNullOrEmpty(fileToUpload) ? "ExaminersData.emn" : Path.GetFileName(fileToUpload);
                // The remote name joins the email's local part (upper-cased), "_", MVCODE, the
                // current year and StaffId. For example, local part AB, MVCODE 12 and StaffId 7
                // give AB_12<year>7.emn.
                string strTokenValue = ContextDataProvider.userToUpload[0].EmailAddress.Split('@')[0].ToUpper() + "_" +
                    ContextDataProvider.MVCODE + DateTime.Now.Year + ContextDataProvider.userToUpload[0].StaffId;

                // A missing file skips the service call entirely and sets the not-found text.
                if (File.Exists(fileName))
                {
					var client = new DataServiceClient();
					var uploadMetadata = new localhost.examinersvc.FileMetaData();
					var uploadResult = new FileUploadReturnMessage();

					using (var inStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
					{
                        // The server stores the file under the built token, not under the local
                        // name.
                        uploadMetadata.remoteFilename = strTokenValue + ".emn";
                        uploadMetadata.localFilename = fileToUpload;
						uploadMetadata.MVCode = ContextDataProvider.MVCODE;
						// Same rule as the overload above: a positive uploadUserID wins over the
						// first userToUpload's StaffId.
						uploadMetadata.UserId = Convert.ToInt32(ContextDataProvider.uploadUserID <= 0 ? ContextDataProvider.userToUpload[0].StaffId : ContextDataProvider.uploadUserID);
						try
						{
							uploadResult.ResponseMessage = client.UploadFile(uploadMetadata, inStream);
						}
						catch (Exception exc)
						{
							// On failure the response holds only the exception text.
							uploadResult.ResponseMessage = exc.Message;
                            ContextDataProvider.displayMessage = uploadResult.ResponseMessage;
						}

                        // Runs in both outcomes, so displayMessage ends up with the service reply
                        // or the error text.
                        ContextDataProvider.displayMessage = uploadResult.ResponseMessage;
						client.Close();
					}
                }
                else
                {
                    ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
                }
            }
        }
		/// <summary>
		/// Sends a QC file through the service's UploadQCSFile call, then shows the result in a
		/// message box. ExportQualityControlData calls it with the full path of the file it just
		/// wrote. Offline, it does nothing and shows nothing.
		/// </summary>
		public static void UploadQCToOnlineServer(string fileToUpload)
		{
			if (ContextDataProvider.isOnlineConnectionStarted)
			{
				string fileName = "";
				string DBFolder = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");

				// A non-empty argument is used exactly as given, with no DataFolder prefix, so
				// callers pass a full path.
				fileToUpload = string.IsNullOrEmpty(fileToUpload) ? "ExaminersDataQC.emn" : fileToUpload;
				fileName = fileToUpload;

				// The remote name is MVCODE, the current year and login_staffid joined. For
				// example, MVCODE 12 and login_staffid 7 give 12<year>7.emn.
				string strTokenValue = ContextDataProvider.MVCODE + DateTime.Now.Year.ToString() +
					ContextDataProvider.login_staffid;

				// Without the file, the service is not contacted and the not-found text is shown
				// instead.
				if (File.Exists(fileName))
				{
					var client = new DataServiceClient();
					var uploadMetadata = new localhost.examinersvc.FileMetaData();
					var uploadResult = new FileUploadReturnMessage();

					using (var inStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
					{
						// login_staffid sets both the remote name and UserId; the uploadUserID
						// override used by the other upload methods is not applied.
						uploadMetadata.remoteFilename = strTokenValue + ".emn";
						uploadMetadata.localFilename = Path.GetFileName(fileToUpload);
						uploadMetadata.MVCode = ContextDataProvider.MVCODE;
						uploadMetadata.UserId = ContextDataProvider.login_staffid;
						try
						{
							// Uses the QC-specific service call instead of UploadFile.
							uploadResult.ResponseMessage = client.UploadQCSFile(uploadMetadata, inStream);
						}
						catch (Exception exc)
						{
							// The exception text replaces the response so that the box below shows
							// why the upload failed.
							uploadResult.ResponseMessage = exc.Message;
							ContextDataProvider.displayMessage = uploadResult.ResponseMessage;
						}

						// Set on both paths so that the box below always has text.
						ContextDataProvider.displayMessage = uploadResult.ResponseMessage;
						client.Close();
					}
				}
				else
				{
					ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
				}

				// The box has OK and Cancel buttons, but the result is ignored; either choice just
				// closes it.
				MessageBox.Show(ContextDataProvider.displayMessage, "Result Msg:QCSample Upload", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
			}
		}

        /// <summary>
        /// Rebuilds TempExaminerMaster, Team and UploadedImages from ExaminersData.emn in
        /// DataFolder, after the user agrees to reset the database through InitializeForRestore. It
        /// uses a DataContext with bulk copies rather than the entity merge of ImportFinalListData,
        /// so it replaces data instead of matching it.
        /// </summary>
        public static void RestoreExportedData()
        {
            // Only the fixed DataFolder is searched; there is no file choice, unlike
            // ImportFinalListData.
            string folderName = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (!Directory.Exists(folderName))
            {
                MessageBox.Show("Previous Data does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

			DirectoryInfo myFolder = new DirectoryInfo(folderName);
			// The exact name ExaminersData.emn is required; other .emn files in the folder are
			// ignored.
			if (myFolder.GetFiles("ExaminersData.emn", SearchOption.TopDirectoryOnly).Length == 0)
			{
				MessageBox.Show("No Match File(ExaminersData.emn) is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
			}
            // Declining returns before decompression, leaving the folder unchanged.
            if (MessageBox.Show("Do you Still Want to Continue the Restore process?", "Restore from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            DataSet myData = new DataSet();

			// Decompression is expected to leave ExaminersData.xml next to the .emn for the next
			// loop.
			foreach (FileInfo finfo in myFolder.GetFiles("ExaminersData.emn", SearchOption.TopDirectoryOnly))
            {
				clsCompression.Decompress(finfo);
            }

            foreach (FileInfo finfo in myFolder.GetFiles("ExaminersData.xml", SearchOption.TopDirectoryOnly))
            {
                myData.ReadXml(finfo.FullName);
                // The plain XML is removed once read.
                finfo.Delete();
            }

            string strMsg = "User Action(s) Performed:";
			// Tables 0 to 2 are read below by position, so fewer than three tables rejects the
			// file.
			if (myData.Tables.Count < 3)
			{
				MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// An empty examiner table stops before the database is initialized.
			if (myData.Tables[0].Rows.Count == 0)
			{
				MessageBox.Show("No Item is Found In the Backup", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Runs once; only the first table's saved name decides whether this is an
			// ExaminersData export.
			foreach (DataRow examinerRow in myData.Tables[0].Rows)
			{
				if (!myData.Tables[0].TableName.Contains("vwFinalListForE"))
				{
					MessageBox.Show("The selected file is not a Final List File.?\n\nPlease select a final list file before you proceed.", "::Final List Import File Validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					return;
				}
				break;
			}
            // The restore needs initialization. Answering No shows a message and returns without
            // touching the database.
            if (MessageBox.Show("Do you want to initialize all Database records?", "Delete Previous Data...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Runs before any rows are inserted, so the bulk copies below write into the state
                // InitializeForRestore leaves.
                ContextDataProvider.InitializeForRestore();
            }
            else
            {
                MessageBox.Show("You have to initiaze the Data for data consistency.\nThe restore process could not continue.", "Restore Cancelled...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

			// Declared outside the try so that the finally can dispose it.
			DataContext dc = null;

            {
                try
                {
                    // One connection-backed DataContext serves all three bulk copies.
                    dc = new DataContext(SQLiteAccessor.OpenConnection());
                    if (myData.Tables[0].Rows.Count > 0)
                    {
                        var TempList = new List<TempExaminerMaster>();
                        foreach (DataRow examinerRow in myData.Tables[0].Rows)
                        {
                            var TempExaminer = new TempExaminerMaster();

                            // Direct casts depend on WriteSchema having kept column types, so
                            // ReadXml gives back long, DateTime and bool values. A DBNull in any
                            // cast column throws InvalidCastException, and the method ends after
                            // the finally.
                            TempExaminer.ExaminerID = (long)examinerRow[0];
                            TempExaminer.Uniquecode = examinerRow[1].ToString();
                            TempExaminer.Surname = examinerRow[2].ToString();
                            TempExaminer.FirstName = examinerRow[3].ToString();
                            TempExaminer.OtherName = examinerRow[4].ToString();
                            TempExaminer.TitleId = (long)examinerRow[5];
                            TempExaminer.RankCode = (long)examinerRow[6];
                            // Here DOB is restored from column 7, unlike ImportFinalListData,
                            // which sets the current time.
                            TempExaminer.DOB = (DateTime)examinerRow[7];
                            TempExaminer.ContactState = (long)examinerRow[8];
                            TempExaminer.ContactAddress = examinerRow[9].ToString();
                            TempExaminer.Telephone = examinerRow[10].ToString();
                            TempExaminer.QualCode = (long)examinerRow[11];
                            TempExaminer.JoinExamType = (long)examinerRow[12];
                            TempExaminer.JoinYear = (long)examinerRow[13];
                            TempExaminer.NoOfMarking = (long)examinerRow[14];
                            TempExaminer.MVCode = (long)examinerRow[15];
                            // acMVCode comes from column 16 and PaperCode from 17, the
                            // vwFinalListForExport layout.
                            TempExaminer.acMVCode = (long)examinerRow[16];
                            TempExaminer.PaperCode = examinerRow[17].ToString();
                            TempExaminer.FirstPromoExamType = (long)examinerRow[18];
                            TempExaminer.FirstPromoYear = (long)examinerRow[19];
                            TempExaminer.AllocateSW = (bool)examinerRow[20];
                            TempExaminer.MarkedPrevious = (bool)examinerRow[21];
                            TempExaminer.EmailAddress = examinerRow[22].ToString();
                            TempExaminer.ContactTown = examinerRow[23].ToString();
                            TempExaminer.StatusId = (long)examinerRow[24];
                            TempList.Add(TempExaminer);
                        }
                        // All examiners go in through one bulk copy into the named table. The list
                        // is then replaced by a new empty one.
                        DataTableHelper.BulkCopyToDatabase<TempExaminerMaster>(TempList, "TempExaminerMaster", dc);
                        TempList = new List<TempExaminerMaster>();
                        // Each restored table appends one line, which the final summary box lists.
                        strMsg += "\r\n1. TempExaminerMaster listing restored";
                    }
                    // Team rows use the same eleven-column layout that ImportFinalListData reads.
                    if (myData.Tables[1].Rows.Count > 0)
                    {
                        var teamData = new List<Team>();
                        foreach (DataRow drTeam in myData.Tables[1].Rows)
                        {
                            var team = new Team
                            {
                                TeamId = (long)drTeam[0],
                                MVCode = (long)drTeam[1],
                                PaperCode = drTeam[2].ToString(),
                                ExaminerId = (long)drTeam[3],
                                ExaminerCode = drTeam[4].ToString(),
                                Team1 = drTeam[5].ToString(),
                                RankCode = (long)drTeam[6],
                                Group = (long)drTeam[7],
                                NoOfScripts = (long)drTeam[8],
                                isReallocated = (bool)drTeam[9],
                                ReallocatedToExaminerId = (long)drTeam[10]
                            };

                            teamData.Add(team);
                        }
                        // Teams are copied after the examiners.
                        DataTableHelper.BulkCopyToDatabase<Team>(teamData, "Team", dc);
                        teamData = new List<Team>();
                        strMsg += "\r\n1. Teams listing restored"; 
                    }

                    // Images keep their stored ID here, whereas ImportFinalListData skips column
                    // 0.
                    if (myData.Tables[2].Rows.Count > 0)
                    {
                        var UploadImages = new List<UploadedImage>();
                        foreach (DataRow imageRow in myData.Tables[2].Rows)
                        {
                            var TempUpload = new UploadedImage();

                            TempUpload.ID = (long)imageRow[0];
                            TempUpload.ExaminerID = (long)imageRow[1];
                            TempUpload.QualCode = (long)imageRow[2];
                            TempUpload.UploadedImage1 = (byte[])imageRow[3];
                            UploadImages.Add(TempUpload);
                        }
                        // The target table name UploadedImages matches the table name set by
                        // ExportData.
                        DataTableHelper.BulkCopyToDatabase<UploadedImage>(UploadImages, "UploadedImages", dc);
                        UploadImages = new List<UploadedImage>();
                        strMsg += "\r\n2. UploadedImages listing restored";
                    }
                }
                finally
                {
                    // Runs even when a cast or bulk copy throws, so the connection's context is
                    // released before the exception leaves the method.
                    dc.Dispose();
                }
            }
			// Reached only when every step above completed without throwing.
			MessageBox.Show(strMsg + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Rebuilds the lookup tables, ExaminerMaster and Team from ExaminerMasterData.emn, after
        /// InitializeForNewMarking resets the data. It returns true only when every bulk copy
        /// completes; early exits return false, and exceptions pass to the caller.
        /// </summary>
        public static bool RestoreDataFromExaminerSubsystem() 
        {
            // Stays false on every early return, so a caller can tell a cancelled or invalid
            // restore from a completed one.
            bool success = false;
            // Reads the folder that BackUpFromExaminerSubsystem writes to.
            string folderName = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (!Directory.Exists(folderName))
            {
                MessageBox.Show("Previous Data does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return success;
            }

			DirectoryInfo myFolder = new DirectoryInfo(folderName);
            // Only ExaminerMasterData.emn is accepted, although the message text mentions *.emn.
            if (myFolder.GetFiles("ExaminerMasterData.emn", SearchOption.TopDirectoryOnly).Length == 0)
			{
				MessageBox.Show("No Match File(*.emn) is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return success;
			}
            // No leaves the folder and database untouched.
            if (MessageBox.Show("Do you still want to continue the restore process?", "Restore from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return success;

            DataSet myData = new DataSet();

            // The .xml written by decompression is read and deleted in the next loop.
            foreach (FileInfo finfo in myFolder.GetFiles("ExaminerMasterData.emn", SearchOption.TopDirectoryOnly))
            {
				clsCompression.Decompress(finfo);
            }

            foreach (FileInfo finfo in myFolder.GetFiles("ExaminerMasterData.xml", SearchOption.TopDirectoryOnly))
            {
                myData.ReadXml(finfo.FullName);
                // Removing the XML leaves only the .emn in the folder.
                finfo.Delete();
            }

            string strMsg = "User Action(s) Performed:";
			// Tables 0 to 10 are read below, but only a count below three is rejected here.
			if (myData.Tables.Count < 3)
			{
				MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return success;
			}
			// Table 0 holds the titles and must have rows.
			if (myData.Tables[0].Rows.Count == 0)
			{
				MessageBox.Show("No Item is Found In the Backup", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return success;
			}
            // Initialization is required, as in RestoreExportedData, but here it is
            // InitializeForNewMarking.
            if (MessageBox.Show("Do you want to initialize all previous data?", "Delete Previous Data...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Runs before the inserts, so the bulk copies fill the tables this call leaves.
                ContextDataProvider.InitializeForNewMarking();
            }
            else
            {
                MessageBox.Show("You have to initiaze the Data for data consistency.\nThe restore process could not continue.", "Restore Cancelled...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return success;
            }

			// Declared outside the try so that the finally can dispose it.
			DataContext dc = null;
            try
            {
                // A DataContext on the opened SQLite connection performs the bulk copies.
                dc = new DataContext(SQLiteAccessor.OpenConnection());
                if (myData.Tables[0].Rows.Count > 0)
                {
                    var lstTitle = new List<Title>();
                    foreach (DataRow drRol in myData.Tables[0].Rows)
                    {
                        // Lookup rows take their ID from column 1 and their name from column 2;
                        // column 0 is not read. The int casts need the schema to have typed these
                        // columns as int.
                        var title = new Title
                        {
                            TitleID = (int)drRol[1],
                            ExaminerTitle = drRol[2].ToString(),
                        };
                        lstTitle.Add(title);
					}
                    // Each lookup table gets one bulk copy of its whole list.
                    DataTableHelper.BulkCopyToDatabase<Title>(lstTitle, "Title", dc);
                    lstTitle = new List<Title>();
                    strMsg += "\r\n1. Title listing restored";
                }
                if (myData.Tables[1].Rows.Count > 0)
                {
                    var rankData = new List<Rank>();
                    foreach (DataRow drRol in myData.Tables[1].Rows)
                    {
                        // Level and MaxPaper are not in the source and are set to 0.
                        var RankProfile = new Rank
                        {
                            RankCode = (int)drRol[1],
                            RankName = drRol[2].ToString(),
                            Level  = 0,
                            MaxPaper = 0
                        };
                        rankData.Add(RankProfile);
					}
                    DataTableHelper.BulkCopyToDatabase<Rank>(rankData, "Rank", dc);
                    rankData = new List<Rank>();
                    strMsg += "\r\n2. Ranks listing restored"; 
                }
                if (myData.Tables[2].Rows.Count > 0)
                {
                    var state = new List<State>();
                    foreach (DataRow drRol in myData.Tables[2].Rows)
                    {
                        // GeoPolZone and SOLSATECZoneCode are set to 0 rather than read from the
                        // file.
                        var stateOfOrigin = new State
                        {
                            Statecode = (int)drRol[1],
                            StateName = drRol[2].ToString(),
                            GeoPolZone = 0,
                            SOLSATECZoneCode=0
                        };
                        state.Add(stateOfOrigin);
					}
                    DataTableHelper.BulkCopyToDatabase<State>(state, "State", dc);
                    state = new List<State>();
                    strMsg += "\r\n3. States of origin listing restored"; 
                }
                if (myData.Tables[3].Rows.Count > 0)
                {
                    var qualData = new List<Qualification>();
                    foreach (DataRow drRol in myData.Tables[3].Rows)
                    {
                        // Only the code and the name of each qualification are restored.
                        var qualification = new Qualification
                        {
                            QualCode = (int)drRol[1],
                            QualName = drRol[2].ToString()
                        };
                        qualData.Add(qualification);
					}
                    DataTableHelper.BulkCopyToDatabase<Qualification>(qualData, "Qualification", dc);
                    qualData = new List<Qualification>();
                    strMsg += "\r\n4. Qualifications listing restored";
				}
                if (myData.Tables[4].Rows.Count > 0)
                {
                    var examType = new List<ExamType>();
                    foreach (DataRow drRol in myData.Tables[4].Rows)
                    {
                        // Only the ID and the name of each exam type are restored.
                        var Examination = new ExamType
                        {
                            ExamTypeId = (int)drRol[1],
                            ExamTypeName = drRol[2].ToString()
                        };
                        examType.Add(Examination);
					}
                    DataTableHelper.BulkCopyToDatabase<ExamType>(examType, "ExamType", dc);
                    examType = new List<ExamType>();
                    strMsg += "\r\n5. Exam Types listing restored";
				}
                if (myData.Tables[5].Rows.Count > 0)
                {
                    var paperData = new List<Paper>();
                    foreach (DataRow drRol in myData.Tables[5].Rows)
                    {
                        // Columns 4 and 5 are not read. MarkFee starts at 0, IsPopular at true and
                        // both paper counts at 0, and SubjectCode comes from column 6.
                        var SubjectData = new Paper
                        {
                            PaperCode = drRol[1].ToString(),
                            PaperName = drRol[2].ToString(),
                            LongCode = drRol[3].ToString(),
                            MarkFee = 0.00M,
                            IsPopular = true,
                            SubjectCode = drRol[6].ToString(),
                            TLNopaper = 0,
                            AENopaper = 0
                        };
                        paperData.Add(SubjectData);
					}
                    DataTableHelper.BulkCopyToDatabase<Paper>(paperData, "Paper", dc);
                    paperData = new List<Paper>();
                    strMsg += "\r\n6. Papers listing restored"; 
                }
                if (myData.Tables[6].Rows.Count > 0)
                {
                    var mvData = new List<MarkingVenue>();
                    foreach (DataRow drRol in myData.Tables[6].Rows)
                    {
                        // Column 3 is skipped and MTownCode is 0; SN comes from column 4.
                        var MarkingCentre = new MarkingVenue
                        {
                            MVCode = (int)drRol[1],
                            MVName = drRol[2].ToString(),
                            MTownCode = 0,
                            SN = (int)drRol[4]
                        };
                        mvData.Add(MarkingCentre);
					}
                    DataTableHelper.BulkCopyToDatabase<MarkingVenue>(mvData, "MarkingVenue", dc);
                    mvData = new List<MarkingVenue>();
                    strMsg += "\r\n7. Marking Venues listing restored";
				}
                if (myData.Tables[7].Rows.Count > 0)
                {
                    var statusData = new List<Status>();
                    foreach (DataRow drRol in myData.Tables[7].Rows)
                    {
                        var ExaminerStatus = new Status
                        {
                            StatusId = (int)drRol[1],
                            StatusName = drRol[2].ToString()
                        };
                        statusData.Add(ExaminerStatus);
					}
                    DataTableHelper.BulkCopyToDatabase<Status>(statusData, "Status", dc);
                    statusData = new List<Status>();
                    strMsg += "\r\n8. Status listing restored"; 
                }
                if (myData.Tables[8].Rows.Count > 0)
                {
                    var examData = new List<CurrentExam>();
                    foreach (DataRow drRol in myData.Tables[8].Rows)
                    {
                        // ExamId, ExamTypeId and Year come from columns 1 to 3.
                        var CurrentExamYear = new CurrentExam
                        {
                            ExamId = (int)drRol[1],
                            ExamTypeId = (int)drRol[2],
                            Year = (int)drRol[3]
                        };
                        examData.Add(CurrentExamYear);
					}
                    DataTableHelper.BulkCopyToDatabase<CurrentExam>(examData, "CurrentExam", dc);
                    examData = new List<CurrentExam>();
                    strMsg += "\r\n9. Current Exam listing restored";
				}
                if (myData.Tables[9].Rows.Count > 0)
                {
                    var examinerData = new List<ExaminerMaster>();
                    foreach (DataRow drRol in myData.Tables[9].Rows)
                    {
                        // Master rows start their ID at column 0 and have no acMVCode column, so
                        // PaperCode sits at 16 and StatusId at 23. This is one position earlier
                        // than in the final-list layout.
                        var examiner = new ExaminerMaster
                        {
                            ExaminerID = (int)drRol[0],
                            Uniquecode = drRol[1].ToString(),
                            Surname = drRol[2].ToString(),
                            FirstName = drRol[3].ToString(),
                            OtherName = drRol[4].ToString(),
                            TitleId = (int)drRol[5],
                            RankCode = (int)drRol[6],
                            DOB = (DateTime)drRol[7],
                            ContactState = (int)drRol[8],
                            ContactAddress = drRol[9].ToString(),
                            Telephone = drRol[10].ToString(),
                            QualCode = (int)drRol[11],
                            JoinExamType = (int)drRol[12],
                            JoinYear = (int)drRol[13],
                            NoOfMarking = (int)drRol[14],
                            MVCode = (int)drRol[15],
                            PaperCode = drRol[16].ToString(),
                            FirstPromoExamType = (int)drRol[17],
                            FirstPromoYear = (int)drRol[18],
                            AllocateSW = (bool)drRol[19],
                            MarkedPrevious = (bool)drRol[20],
                            EmailAddress = drRol[21].ToString(),
                            ContactTown = drRol[22].ToString(),
                            StatusId = (int)drRol[23]
                        };
                        examinerData.Add(examiner);
					}
                    // ExaminerMaster is loaded after the lookup tables it refers to by code.
                    DataTableHelper.BulkCopyToDatabase<ExaminerMaster>(examinerData, "ExaminerMaster", dc);
                    examinerData = new List<ExaminerMaster>();
                    strMsg += "\r\n10. Examiner Master listing restored";
				}
                if (myData.Tables[10].Rows.Count > 0)
                {
                    var teamData = new List<Team>();
                    foreach (DataRow drTeam in myData.Tables[10].Rows)
                    {
                        // Only eight team columns are read; NoOfScripts and the reallocation
                        // fields keep their defaults.
                        var team = new Team
                        {
                            TeamId = (int)drTeam[0],
                            MVCode = (int)drTeam[1],
                            PaperCode = drTeam[2].ToString(),
                            ExaminerId = (int)drTeam[3],
                            ExaminerCode = drTeam[4].ToString(),
                            Team1 = drTeam[5].ToString(),
                            RankCode = (int)drTeam[6],
                            Group = (int)drTeam[7]
                        };
                        teamData.Add(team);
					}
                    // Teams are copied last, after the examiners they point to.
                    DataTableHelper.BulkCopyToDatabase<Team>(teamData, "Team", dc);
                    teamData = new List<Team>();
                    strMsg += "\r\n11. Teams listing restored"; 
				}
                // Set only after all eleven blocks finish without throwing.
                success = true;
            }
			finally
			{
				// Disposes the context on success and on exception alike.
				dc.Dispose();
			}
			MessageBox.Show(strMsg + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Returns true after showing the summary.
            return success;
        }

        /// <summary>
        /// Restores upload groups, document types and stored documents from every .emn in a folder
        /// the user picks. All decompressed XML files are read into one DataSet, and the data is
        /// inserted through the entity context after InitializeDocumentDB clears the document data.
        /// </summary>
        public static void RestoreMVDocuments()
        {
			// The chosen folder replaces DataFolder as the source for this restore.
			FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            string folderName = "";

			if (folderDialog.ShowDialog() == DialogResult.OK)
				folderName = folderDialog.SelectedPath;
			else
			{
				MessageBox.Show("No folder selected");
				return;
			}
            // Unlike the exports, a CD drive only gets a warning here; the restore carries on.
            if (COMESClasses.isCDDrive(folderName))
            {
                MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            // Guards against a path that has disappeared since it was chosen.
            if (!Directory.Exists(folderName))
            {
                MessageBox.Show("Previous Data does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DirectoryInfo myFolder = new DirectoryInfo(folderName);
            // At least one .emn file must be present; any number is accepted.
            if (myFolder.GetFiles("*.emn", SearchOption.TopDirectoryOnly).Length == 0)
            {
                MessageBox.Show("No Match File(*.emn) is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // No stops before any file is decompressed.
            if (MessageBox.Show("Do you Still Want to Continue the Restore process?", "Restore from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            DataSet myData = new DataSet();

            // Every .emn in the folder is decompressed, so the folder should hold only the
            // document export files.
            foreach (FileInfo finfo in myFolder.GetFiles("*.emn", SearchOption.TopDirectoryOnly))
            {
                clsCompression.Decompress(finfo);
            }

            foreach (FileInfo finfo in myFolder.GetFiles("*.xml", SearchOption.TopDirectoryOnly))
            {
                // An .xml file without a matching .emn is neither read nor deleted. For example, a
                // lone settings.xml stays in place.
                if (!File.Exists(Path.ChangeExtension(finfo.FullName, ".emn")))
                    continue;
                // Each qualifying file is read into the same DataSet, so table positions 0 to 2
                // depend on the tables these files hold.
                myData.ReadXml(finfo.FullName);
                finfo.Delete();
            }

            string strMsg = "User Action(s) Performed:";
            // Tables 0 to 2 are read below, so fewer than three rejects the folder.
            if (myData.Tables.Count < 3)
            {
                MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Table 2 holds the documents and must have rows; tables 0 and 1 may be empty.
            if (myData.Tables[2].Rows.Count == 0)
            {
                MessageBox.Show("No Item is Found In the Backup", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (var entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    // Initialization is required: No returns with nothing inserted.
                    if (MessageBox.Show("Do you want to initialize Document Upload Details?", "Delete Previous Data...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Clears the document data before the inserts, so this restore replaces
                        // rather than merges.
                        ContextDataProvider.InitializeDocumentDB();
                    }
                    else
                    {
                        MessageBox.Show("You have to initiaze the Data for data consistency.\nThe restore process could not continue.", "Restore Cancelled...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Groups are inserted first because document types refer to them by
                    // UploadGroupID in column 2.
                    if (myData.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in myData.Tables[0].Rows)
                        {
                            var uploadGroup = new UploadGroup
                            {
                                UploadGroupID =(int)dr[0],
                                UploadGroups = dr[1].ToString(),
                            };
                            entity.UploadGroups.AddObject(uploadGroup);
                        }
                        entity.SaveChanges();
                    }
                    if (myData.Tables[1].Rows.Count > 0)
                    {
                        foreach (DataRow dr in myData.Tables[1].Rows)
                        {
                            // IDs are taken as stored, so the group links in column 2 match the
                            // groups added above.
                            var documentType = new UploadDocumentType
                            {
                                UploadDocTypeID = (int)dr[0],
                                UploadDocumentTypes = dr[1].ToString(),
                                UploadGroupID = (int)dr[2]
                            };
                            entity.UploadDocumentTypes.AddObject(documentType);
                        }
                        entity.SaveChanges();
                        // The summary line names teams, although this block restores document
                        // types.
                        strMsg += "\r\n1. Teams listing restored";
                    }
                    if (myData.Tables[2].Rows.Count > 0)
                    {
                        foreach (DataRow dr in myData.Tables[2].Rows)
                        {
                            // Column 0 is not read, so the stored documents get the IDs the
                            // database assigns.
                            var upload = new AvailableDocument
                            {
                                FileName = dr[1].ToString(),
                                FileType = dr[2].ToString(),
                                FileContent = (byte[])dr[3]
                            };
                            entity.AvailableDocuments.AddObject(upload);
                        }
                        // All documents are committed in one SaveChanges after the loop.
                        entity.SaveChanges();
                        strMsg += "\r\n2. UploadedImages listing restored";
                    }
                }
                finally { }
            }
			// Reached when every save succeeded; an exception leaves the method through the empty
			// finally first.
			MessageBox.Show(strMsg + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Resets one paper's provisional list for the current MVCODE. It deletes the paper's Team
        /// and TempExaminerMaster rows, calls TransferMasterToTempMaster to refill the temp data,
        /// then copies the paper's tempTeams rows into Team. Any exception is shown in a message
        /// box rather than thrown.
        /// </summary>
        public static void RestoreProvisionalList(string PaperCode)
        {
            // One parameter array serves both delete statements, since each uses only @PaperCode
            // and @MvCode.
            SQLiteParameter[] parameters =
            {
			    new SQLiteParameter("@PaperCode", PaperCode),
			    new SQLiteParameter("@MvCode", ContextDataProvider.MVCODE)
            };

            string cmd = "DELETE FROM Team where PaperCode =@PaperCode and MVCode = @MvCode";
            string cmdExaminers = "DELETE FROM TempExaminerMaster Where PaperCode = @PaperCode and MVCode = @MvCode";
            try
            {
                using (var entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Team rows are deleted before the examiners, and both deletes run before the
                    // transfer, so the refill does not sit beside the old rows.
                    ContextDataProvider.RestoreProvisionalList(cmd, parameters);

                    ContextDataProvider.RestoreProvisionalList(cmdExaminers, parameters);

                    // tempTeams is read after this call, so whatever the call leaves in tempTeams
                    // for this paper is what lands in Team.
                    SQLiteAccessor.TransferMasterToTempMaster(ContextDataProvider.MVCODE, PaperCode, ContextDataProvider.login_staffid);
                    // Only rows for this paper and MVCODE are copied. An empty result leaves the
                    // paper with no Team rows.
                    var tempTeamRows = entity.tempTeams.Where(c => (c.PaperCode == PaperCode) && (c.MVCode == ContextDataProvider.MVCODE)).ToList();
                    foreach (var drResult in tempTeamRows)
                    {
                        // Each tempTeams row becomes a new Team with the same TeamId, so the
                        // earlier delete has to have removed any row with that key.
                        var team = new Team
                        {
                            TeamId = drResult.TeamId,
                            MVCode = (int)drResult.MVCode,
                            PaperCode = drResult.PaperCode,
                            ExaminerId = (int)drResult.ExaminerId,
                            ExaminerCode = drResult.ExaminerCode,
                            Team1 = drResult.Team,
                            RankCode = drResult.RankCode,
                            Group = drResult.Group,
                            NoOfScripts = drResult.NoOfScripts,
                            isReallocated = drResult.isReallocated,
                            ReallocatedToExaminerId = drResult.ReallocatedToExaminerId
                        };
                        entity.Teams.AddObject(team);
                    }
                    // All copied teams are committed in one save.
                    entity.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                // Shows the error text; any delete or transfer that already ran is not undone
                // here.
                MessageBox.Show("Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Resets one team of one paper. It deletes that team's Team rows and only those temp
        /// examiners of the paper no longer referenced by any Team row, refills from the master for
        /// that team, and copies the team's tempTeams rows back into Team.
        /// </summary>
        public static void RestoreProvisionalList(string PaperCode, string myteam)
        {
            // @Team is bound for both statements but is read only by the first.
            SQLiteParameter[] parameters =
            {
			    new SQLiteParameter("@PaperCode", PaperCode),
			    new SQLiteParameter("@MvCode", ContextDataProvider.MVCODE),
			    new SQLiteParameter("@Team", myteam)
            };

            string cmd = "DELETE FROM Team where PaperCode =@PaperCode and MVCode = @MvCode and Team = @Team";
            // Runs after the team delete, so examiners of other teams stay. For example, with
            // teams A and B, resetting A removes examiners found only in A and keeps those still
            // listed in B.
            string cmdExaminers = "DELETE FROM TempExaminerMaster Where PaperCode = @PaperCode and MVCode = @MvCode AND ExaminerID NOT IN (Select ExaminerId FROM Team where PaperCode = @PaperCode and MVCode = @MvCode);";
            try
            {
                using (var entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The team rows must go first, or the NOT IN filter would still see them and
                    // keep their examiners.
                    ContextDataProvider.RestoreProvisionalList(cmd, parameters);

                    ContextDataProvider.RestoreProvisionalList(cmdExaminers, parameters);

                    // The team overload of the transfer limits the refill to this team.
                    SQLiteAccessor.TransferMasterToTempMaster(ContextDataProvider.MVCODE, PaperCode, myteam, ContextDataProvider.login_staffid);
                    // The filter on Team matches the delete above, so only the reset team's rows
                    // are copied back.
                    var tempTeamRows = entity.tempTeams.Where(c => c.PaperCode == PaperCode && c.MVCode == ContextDataProvider.MVCODE && c.Team == myteam).ToList();
                    foreach (var drResult in tempTeamRows)
                    {
                        // TeamId is reused from tempTeams, relying on the earlier delete having
                        // freed those keys for this team.
                        var team = new Team
                        {
                            TeamId = drResult.TeamId,
                            MVCode = (int)drResult.MVCode,
                            PaperCode = drResult.PaperCode,
                            ExaminerId = (int)drResult.ExaminerId,
                            ExaminerCode = drResult.ExaminerCode,
                            Team1 = drResult.Team,
                            RankCode = drResult.RankCode,
                            Group = drResult.Group,
                            NoOfScripts = drResult.NoOfScripts,
							isReallocated = drResult.isReallocated,
							ReallocatedToExaminerId = drResult.ReallocatedToExaminerId
                        };
                        entity.Teams.AddObject(team);
                    }
                    // One save commits every copied team row.
                    entity.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                // Errors are only shown; the caller gets no signal that the reset failed.
                MessageBox.Show("Error: " + exc.Message);
            }
        }
    }
}
