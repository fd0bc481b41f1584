/*
 * Imports centre records from a text file into the database on a BackgroundWorker, showing
 * progress and a final count on this form. Loading the form starts the import through the same
 * button handler that later cancels or closes, so the button's text acts as the form's state.
 * ImportData runs on the worker thread, turns each non-blank line into a Centre and bulk-copies
 * them in pages of 10,000, reporting progress as it goes. The completion handler then shows the
 * outcome and ContextDataProvider.TotalUploaded, and closes the form by calling the button handler
 * again.
 */
using System;
using System.IO;
using System.Data.Linq;
using System.Linq;
using System.Data.SQLite;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Data.Common;
using OfflineCOMES.Classes;
using ImportManager;

namespace OfflineCOMES
{
    public partial class frmWait : Form
    {
        /// <summary>
        /// The last message handed to ReportProgress; it is written on the worker thread and shown
        /// by bgWorker_ProgressChanged.
        /// </summary>
        private String strProgressReport;
        private static Boolean LogError = false;
        private static Boolean ErrorLogged = false;
        private static String PaperCode;
        private static String CandNo;
        private static String MalpCode;
        private static String CentreNo;
        private static String CandLower;
        private static String CandUpper;
        private static String UserId;
        private static String SourceId;
        private static String Candfrom;
        private static String Candto;
        private static String Widespread;


        public frmWait()
        {
            InitializeComponent();
        }
        public void ImportData()
        {
            // One data context and connection serve every page copied in this run.
            using (DataContext dataContext = new DataContext(SQLiteAccessor.OpenConnection()))
            {
                // The total is reset here, so it counts only this run.
                ContextDataProvider.TotalUploaded = 0;
                long pageLineCount = 0;

                StreamReader reader = new StreamReader(ContextDataProvider.fileToImport);
                try
                {
                    ClsCentre clsCentre = new ClsCentre();
                    // DeleteAllCentre runs before the first line is read, so its effect stands
                    // even if the import is cancelled or fails later.
                    clsCentre.DeleteAllCentre();
                    List<Centre> lstCentres = new List<Centre>(); ;
                    // A Cancel ends the reading before the next line.
                    while (reader.Peek() >= 0 && !bgWorker.CancellationPending)
                    {
                        string line = reader.ReadLine().Trim();
                        if (!string.IsNullOrEmpty(line))
                        {
                            // Both counters skip blank lines. TotalUploaded counts the lines of
                            // the file, while pageLineCount counts lines in the current page.
                            ContextDataProvider.TotalUploaded++;
                            pageLineCount++;

                            // Each line is trimmed first, then cut at fixed positions: characters
                            // 2 to 8 give CentreNo, and the rest, trimmed, gives CentreName. For
                            // "AB1234567 North Hall" this yields "1234567" and "North Hall". A
                            // line shorter than 9 characters throws and ends the import through
                            // the catch below.
                            Centre centre = new Centre
                            {
                                CentreNo = line.Substring(2, 7),
                                CentreName = line.Substring(9, line.Length - 9).Trim()
                            };
                            lstCentres.Add(centre);

                            // The bar shows progress through the current page, not the whole file.
                            // At 2,500 lines into a page the value is 2500 * 100 / 10000 = 25, and
                            // a full page gives 100.
                            int value = Convert.ToInt32((pageLineCount * 100) / 10000);
                            strProgressReport = String.Format((ContextDataProvider.TotalUploaded.ToString() + " - ") + pageLineCount.ToString() + " record(s) processed");
                            bgWorker.ReportProgress(value, strProgressReport);

                            if (pageLineCount == 10000)
                            {
                                strProgressReport = "Transfering record(s) to Database";
                                // Reusing the bar's current value changes only the label while the
                                // page is copied.
                                bgWorker.ReportProgress(pgBar.Value, strProgressReport);

                                //Transfer this page of the file to the database
                                DataTableHelper.BulkCopyToDatabase<Centre>(lstCentres, "Centre", dataContext);

                                // A new list and a zero count start the next page. The empty
                                // message makes the progress handler reset the bar.
                                lstCentres = new List<Centre>();
                                pageLineCount = 0;
                                strProgressReport = "";
                                bgWorker.ReportProgress(0, strProgressReport);
                            }
                        }
                    }

                    // Copies the last, partly filled page. This also runs after a cancel, so every
                    // line read before the cancel is kept.
                    if (lstCentres.Count() > 0)
                    {
                        strProgressReport = "Transfering record(s) to Database";
                        bgWorker.ReportProgress(pgBar.Value, strProgressReport);

                        //Transfer this page of the file to the database
                        DataTableHelper.BulkCopyToDatabase<Centre>(lstCentres, "Centre", dataContext);
                        lstCentres = new List<Centre>();
                        pageLineCount = 0;
                        strProgressReport = "";
                        bgWorker.ReportProgress(0, strProgressReport);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    // The lines of the page not copied are taken off the total. The message is
                    // shown on the form's thread, and the exception goes on to RunWorkerCompleted
                    // as its Error.
                    ContextDataProvider.TotalUploaded -= pageLineCount;
                    Invoke((MethodInvoker)(() => MessageBox.Show(this, "Error: " + ex.Message, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Exclamation)));
                    throw;
                }
                finally
                {
                    reader.Close();
                    reader.Dispose();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The button text holds the state. Text starting with "Start" begins the import;
                // anything else cancels a running import, or closes the form when none runs.
                if (btnClose.Text.StartsWith("Start"))
                {
                    Label1.Text = "Please wait...";
                    btnClose.Text = "Cancel";
                    pgBar.Value = 0;

                    bgWorker.RunWorkerAsync();
                }
                else
                {
                    // CancelAsync only sets a flag, which ImportData reads before each line. The
                    // form closes once the worker has finished, when RunWorkerCompleted calls this.
                    if (bgWorker.IsBusy) { bgWorker.CancelAsync(); }
                    else { this.Close(); }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void frmWait_Load(object sender, EventArgs e)
        {
            // The designer sets the button text to "Start Now!", so opening the form starts the
            // import at once.
            btnClose_Click(sender, e);
        }

        #region Background Worker

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // ImportData runs here on the worker thread. An exception it throws skips the check
            // below and arrives in RunWorkerCompleted as e.Error.
            ImportData();

            // A cancel is reported as Cancelled only when ImportData returns normally.
            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread and reads the message the worker passed with ReportProgress.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // An empty or null message resets the bar and leaves the label as it was. Any other
            // message replaces the label and sets the bar to the reported percentage, which
            // ImportData keeps between 0 and 100.
            if (string.IsNullOrEmpty((string)e.UserState))
            {
                this.pgBar.Value = 0;
            }
            else
            {
                this.Label2.Text = (string)e.UserState;
                this.Label2.Refresh();
                this.pgBar.Value = e.ProgressPercentage;
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((e.Cancelled == true))
            {
                this.Label2.Text = "Operation Cancelled..Please Wait";
                this.Label2.Refresh();
            }
            else if (!(e.Error == null))
            {
                Label2.Text = "Error: " + e.Error.Message;
                Label1.Text = "An Error Occured..Please Wait";
                this.Label2.Refresh();
            }
            else
            {
                Label1.Text = "Done!";
                Label2.Text = "Completed Successfully..Please Wait";
                this.Label2.Refresh();
            }
            // Sleeping blocks the form's thread for four seconds, so the final status stays on
            // screen before the count message appears.
            Thread.Sleep(4000);
            // After a failure the count leaves out the page that was not copied. After a cancel it
            // includes every line read.
            MessageBox.Show("Total Number of Data Imported is " + ContextDataProvider.TotalUploaded);
            // Changing the text before the call sends the handler down its else path.
            this.btnClose.Text = "Close";
            btnClose_Click(sender, e);
        }
        #endregion
    }
}
