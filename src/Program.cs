/*
 * Starts the Windows Forms app through a single-instance controller that builds frmMain as its
 * main form, so a second launch hands off to the running copy instead of opening a new window.
 * Null-reference and disposed-object failures during start-up just end the app.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;



namespace OfflineCOMES
{
    static class Program
    {
        /// <summary>
        /// Shared size limits come as min/max pairs, except certificate height, which has only a
        /// maximum.
        /// </summary>
        public const int PASSPORT_MAX_WIDTH = 300;
        public const int PASSPORT_MIN_WIDTH = 200;
        public const int PASSPORT_MAX_HEIGHT = 350;
        public const int PASSPORT_MIN_HEIGHT = 317;
        public const int PASSPORT_MAX_SIZE = 65360;
        public const int CERT_MAX_WIDTH = 600;
        public const int CERT_MIN_WIDTH = 200;
        public const int CERT_MAX_HEIGHT = 900;
        public const int CERT_MAX_SIZE = 512000;//500KB
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Both calls must come before any window exists; this one throws if a window has
            // already been created.
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                var args = System.Environment.GetCommandLineArgs();
                var applicationInstanceManager = new SingleInstanceController();
                applicationInstanceManager.Run(args);
            }
            catch (NullReferenceException)
            {
                Application.Exit();
            }
            // A login closed at start-up disposes the main form before Application.Run shows it.
            catch (ObjectDisposedException)
            {
                Application.Exit();
            }
        }
    }


    public class SingleInstanceController : WindowsFormsApplicationBase
    {
        public SingleInstanceController()
        {
            IsSingleInstance = true;

            // The handler is empty, so command lines from later launches are dropped.
            StartupNextInstance += this_StartupNextInstance;
        }

        void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
        }

        protected override void OnCreateMainForm()
        {
            // The base class's Run calls this to get the form whose closing ends the app.
            MainForm = new frmMain();
        }
    }
}
