/*
 * Runs the upload and quality-control export flows against a CentralServer process on the loopback
 * address. CentralServerFixture, shared by OnlineTests through IClassFixture, picks a free port
 * and opens the server's Store in the test folder. It then writes a config copy that points at
 * that port, swaps the copy into ConfigurationManager, starts the server and waits for its first
 * line of output. Each test sets up a head of venue under its own venue code from 9101 to 9107,
 * with one paper and one team examiner, and adds online accounts straight into the Store. It then
 * drives the forms and checks the files the server stored per venue and the messages
 * ContextDataProvider keeps.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OfflineCOMES;
using OfflineCOMES.Classes;
using Xunit;

namespace OfflineCOMES.Tests
{
    /// <summary>
    /// Starts the stand-in central server as a process on a free port of 127.0.0.1 with its folder
    /// in the test folder, and points the program's settings at it: a copy of the config file with
    /// that address in appSettings and the client endpoints.
    /// </summary>
    public sealed class CentralServerFixture : IDisposable
    {
        /// <summary>
        /// The Store is opened on the same folder the server process is given, so tests add users
        /// and read uploads through it. The active exam, 1 and "2026", matches the EXAMTYPEID and
        /// MARKINGYEAR that HeadOfVenue sets.
        /// </summary>
        public readonly CentralServer.Store Store;
        readonly Process server;

        public CentralServerFixture()
        {
            // Binding to port 0 lets the system choose a free port; the listener is stopped so
            // that the server process can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string address = "http://127.0.0.1:" + port + "/examinersvc/";
            string folder = Path.Combine(Db.Folder, "central-server");
            Store = new CentralServer.Store(folder);
            Store.SetActiveExam(1, "2026");

            string configFile = Path.Combine(Db.Folder, "OfflineCOMES.Tests.dll.config");
            // Every loopback examinersvc address in the running config is replaced, so appSettings
            // and all the client endpoints point at the new server.
            File.WriteAllText(configFile, Regex.Replace(File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), @"http://127\.0\.0\.1:\d+/examinersvc/", address));
            // Mono reads its configuration once (RefreshSection does nothing there): give it the copy.
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The cfg field of the configSystem object is replaced with the mapped copy, so later
            // AppSettings and endpoint reads see the new address.
            system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system,
                ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configFile }, ConfigurationUserLevel.None));
            // This checks that the swap worked before the server is started.
            Assert.Equal(address + "UserService", ConfigurationManager.AppSettings["ConnectionCheckUrl"]);

            // Arguments: "serve", the address and the data folder. The assembly path and the
            // folder are quoted so that paths with spaces survive.
            server = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(CentralServer.Store).Assembly.Location + "\" serve " + address + " \"" + folder + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading one line blocks until the server writes its first output, which is taken as
            // the sign that it is ready.
            server.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // WaitForExit makes sure the process has really ended before Dispose returns.
            server.Kill();
            server.WaitForExit();
        }
    }

    [Collection("db")]
    public class OnlineTests : IClassFixture<CentralServerFixture>
    {
        readonly CentralServer.Store server;

        public OnlineTests(CentralServerFixture fixture)
        {
            // Per Db, COMES.db is made the first time the data layer is used, and opening one
            // context does that before the static ContextDataProvider calls.
            Db.Context().Dispose();
            server = fixture.Store;
        }

        /// <summary>A logged-in head of venue (role 1) at venue mv with one examiner in a team of paper.</summary>
        static void HeadOfVenue(int mv, string name)
        {
            // These are static and shared by every test, so each test sets them again for its own
            // venue.
            ContextDataProvider.MVCODE = mv;
            ContextDataProvider.EXAMTYPEID = 1;
            ContextDataProvider.MARKINGYEAR = 2026;
            Assert.True(ContextDataProvider.AddLogin(name + " Hov", "Head", "Venue", "08" + mv, name + "@venue.example", 1, name, "local", true, "LP" + mv));
            Assert.True(ContextDataProvider.Login(name, "local", false));
            ContextDataProvider.isHeadofvenue = true;
            string paper = "P" + mv;
            using (var db = Db.Context())
            {
                db.Papers.AddObject(new Paper { PaperCode = paper, PaperName = "Biology " + mv });
                db.TempExaminerMasters.AddObject(new TempExaminerMaster { ExaminerID = mv, Surname = "Okon", MVCode = mv, acMVCode = mv, PaperCode = paper });
                db.Teams.AddObject(new Team { MVCode = mv, PaperCode = paper, ExaminerId = mv, ExaminerCode = "E1", Team1 = "T1" });
                db.SaveChanges();
            }
            // This records the paper as chosen for upload. FirstUploadOfAVenue deletes these
            // records to make the upload ask for the papers instead.
            Assert.True(ContextDataProvider.ValidateUploadPapers(new List<string> { paper }));
        }

        /// <summary>Opens frmUploadData, enters the online password and clicks Login and Upload.</summary>
        static List<string> Upload(string password, Func<Form, bool> own = null)
        {
            // The returned captions are those of the dialogs shown during the upload. Dialogs not
            // taken by own are answered OK.
            return Ui.Answer(() =>
            {
                using (var form = new frmUploadData())
                {
                    form.Show();
                    // Controls["name"] searches only the form's direct children, so these controls
                    // must sit on the form itself.
                    form.Controls["txtPassword"].Text = password;
                    ((Button)form.Controls["btnUpload"]).PerformClick();
                }
            }, DialogResult.OK, own);
        }

        string[] Received(string folder, int mv)
        {
            string dir = Path.Combine(folder, mv.ToString());
            // The server keeps one subfolder per venue code; an empty array means nothing arrived.
            return Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
        }

        [Fact]
        public void HeadOfVenueLogsInOnlineAndTheBackupIsUploaded()
        {
            HeadOfVenue(9101, "hovone");
            server.AddUser("hovone@venue.example", "online-pw", "Hovone Hov", 9101, "", "");

            var captions = Upload("online-pw");

            Assert.Equal(new[] { "Upload to Online Server" }, captions);
            var received = Received(server.UploadFolder, 9101);
            Assert.Single(received);
            // The name is the upper-cased user, the venue, the year and the staff id: "HOVONE" +
            // "9101" + "2026" + login_staffid + ".emn".
            Assert.Equal("HOVONE_91012026" + ContextDataProvider.login_staffid + ".emn", Path.GetFileName(received[0]));
            // The stored file must match byte for byte the file ContextDataProvider says it
            // uploaded.
            Assert.Equal(File.ReadAllBytes(ContextDataProvider.fileToUpload), File.ReadAllBytes(received[0]));
            Assert.Equal("File " + Path.GetFileName(received[0]) + " (" + new FileInfo(received[0]).Length + " bytes) was received.", ContextDataProvider.displayMessage);
            Assert.False(ContextDataProvider.isOnlineConnectionStarted);
        }

        [Fact]
        public void FirstUploadOfAVenueAsksForThePapersAndSendsThem()
        {
            HeadOfVenue(9106, "hovsix");
            using (var db = Db.Context())
            {
                // With no chosen papers left, the upload opens frmWaitUpload. The callback ticks
                // P9106 and the verify box there and then presses upload.
                foreach (var chosen in db.UploadPapers.ToList()) db.UploadPapers.DeleteObject(chosen);
                db.SaveChanges();
            }
            server.AddUser("hovsix@venue.example", "online-pw", "Hovsix Hov", 9106, "", "");

            var captions = Upload("online-pw", f =>
            {
                var pick = f as frmWaitUpload;
                if (pick == null) return false;
                pick.clbPapers.SetItemChecked(pick.clbPapers.Items.Cast<vwPaperListing>().ToList().FindIndex(p => p.PaperCode == "P9106"), true);
                pick.chkVerify.Checked = true;
                pick.btnUpload.PerformClick();
                return true;
            });

            // Last() is used because the paper picker may raise dialogs of its own before the
            // upload result.
            Assert.Equal("Upload to Online Server", captions.Last());
            Assert.Single(Received(server.UploadFolder, 9106));
        }

        [Fact]
        public void WrongOnlinePasswordGetsTheMessageAndNothingIsUploaded()
        {
            HeadOfVenue(9102, "hovtwo");
            server.AddUser("hovtwo@venue.example", "online-pw", "Hovtwo Hov", 9102, "", "");

            var captions = Upload("not-the-password");

            Assert.Equal(new[] { "Authentication Failed" }, captions);
            Assert.Empty(Received(server.UploadFolder, 9102));
        }

        [Fact]
        public void AnOnlineAccountOfAnotherVenueIsNotValidatedAndNothingIsUploaded()
        {
            HeadOfVenue(9105, "hovfive");
            // The account belongs to venue 9999 and not 9105, so the login matches but venue
            // validation fails.
            server.AddUser("hovfive@venue.example", "online-pw", "Hovfive Hov", 9999, "", "");

            Assert.Equal(new[] { "Authentication Failed" }, Upload("online-pw"));
            Assert.StartsWith("Your account was not validated under the marking venue", ContextDataProvider.displayMessage);
            Assert.Empty(Received(server.UploadFolder, 9105));
        }

        [Fact]
        public void WithoutPasswordTheStaffIsRegisteredOnlineAtTheVenueAndTheBackupIsUploaded()
        {
            HeadOfVenue(9103, "hovthree");

            // With an empty password, the upload first shows an online profile dialog. Answering
            // it OK registers the staff member on the server under venue 9103.
            var captions = Upload("");

            Assert.Equal(new[] { "::Online User Profile::", "Upload to Online Server" }, captions);
            Assert.Equal(9103, server.FindUser("hovthree@venue.example").MVCode);
            Assert.Single(Received(server.UploadFolder, 9103));
        }

        [Fact]
        public void QualityControlSamplesAreCapturedListedAndTheirFileReachesTheServer()
        {
            HeadOfVenue(9104, "hovfour");
            var captions = CaptureSamples(9104);

            Assert.Equal(new[] { "Result Msg:QCSample Upload" }, captions);
            using (var db = Db.Context())
                Assert.Equal("47", db.QualityControlSamples.Single(q => q.MVCode == 9104).Score);
            var received = Received(server.QcFolder, 9104);
            Assert.Single(received);
            // Quality-control files land in QcFolder and not in UploadFolder, and they must match
            // fileToUpload exactly.
            Assert.Equal(File.ReadAllBytes(ContextDataProvider.fileToUpload), File.ReadAllBytes(received[0]));
            Assert.StartsWith("Quality control file ", ContextDataProvider.displayMessage);
        }

        [Fact]
        public void QualityControlSamplesOfTheSecretaryReachTheServer()
        {
            HeadOfVenue(9107, "hovseven");
            // The secretary logs in after the head, so the export runs as the secretary while
            // MVCODE stays at 9107.
            Assert.True(ContextDataProvider.AddLogin("Secseven Sec", "Secretary", "Venue", "0709107", "secseven@venue.example", 2, "secseven", "local", true, "LPS9107"));
            Assert.True(ContextDataProvider.Login("secseven", "local", false));

            Assert.Contains("Result Msg:QCSample Upload", CaptureSamples(9107));
            Assert.Single(Received(server.QcFolder, 9107));
        }

        /// <summary>Capture Quality Control Sample: a sample of paper P + mv, scored twice, then exported.</summary>
        static List<string> CaptureSamples(int mv)
        {
            return Ui.Answer(() =>
            {
                using (var form = new frmQualityControl())
                {
                    form.Show();
                    var paper = (ComboBox)form.Controls["cboPaper"];
                    // SelectedValue "P" + mv picks the paper that HeadOfVenue added for this
                    // venue.
                    paper.SelectedValue = "P" + mv;
                    form.Controls["txtCandNo"].Text = "4410101";
                    form.Controls["txtScore"].Text = "45";
                    ((Button)form.Controls["btnAdd"]).PerformClick();
                    form.Controls["txtCandNo"].Text = "4410101";
                    form.Controls["txtScore"].Text = "47";
                    ((Button)form.Controls["btnAdd"]).PerformClick();
                    // A second add for the same candidate must replace the first row, not add
                    // another.
                    Assert.Equal(1, ((DataGridView)form.Controls["dgSamples"]).Rows.Count);
                    ((Button)form.Controls["btnExport"]).PerformClick();
                }
            });
        }
    }
}


