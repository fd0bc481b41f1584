using System;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// Computes every examiner's marking amount, tax and lump sum as soon as it is shown, then
    /// closes; frmMain opens Examiner Payments afterwards.
    /// </summary>
    public partial class frmProcessPayments : Form
    {
        public frmProcessPayments()
        {
            InitializeComponent();
        }

        private void frmProcessPayments_Shown(object sender, EventArgs e)
        {
            lblStatus.Text = "Computing examiners' payment data.\nPlease wait...";
            lblStatus.Refresh();
            try
            {
                ClsExaminerPayment.processPaymentData();
                lblStatus.Text = "Examiners' payment data computed";
                lblStatus.Refresh();
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Computation stopped";
                MessageBox.Show(ex.Message, "Compute Examiner Payment Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }
    }
}
