/*
 * Reads and writes the first payment-settings row, which holds a VAT rate and the time it was set,
 * through a COMESEntities context opened for each call on SQLiteAccessor.EntityConnectionString.
 * get returns that row. updatePaymentSettings asks for a rate in a frmExaminerSearch dialog and
 * uses it to create the row when the table is empty, or to rewrite it when forceUpdate is true. A
 * failure in either method reaches the caller as a new Exception carrying only the original
 * message.
 */
using System;
using System.Linq;
using OfflineCOMES.Classes;
using System.Windows.Forms;

namespace OfflineCOMES.Classes
{
    public class ClsPaymentSettings
    {
        public static finPaymentSetting get()
        {
            finPaymentSetting psSettings = new finPaymentSetting();
            try
            {
                using (COMESEntities dc = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // FirstOrDefault yields null on an empty table, so the instance made above is
                    // replaced and the caller receives null, not an empty object.
                    psSettings = (from c in dc.finPaymentSettings select c).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return psSettings;
        }//Method: End

        public static bool updatePaymentSettings(Boolean forceUpdate)
        {
            try
            {
                using (COMESEntities dc = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // An empty table takes this branch whatever forceUpdate is, so a first run
                    // always stores a row. A filled table without forceUpdate falls through with
                    // nothing changed.
                    if (!dc.finPaymentSettings.Any())
                    {
                        decimal VATRate = decimal.Parse("0.05");
                        frmExaminerSearch vatRateDialog = new frmExaminerSearch();
                        vatRateDialog.label1.Text = "Reset the VAT Rate setting for the Finance Operations (optional)";
                        vatRateDialog.Text = "Confirm VAT Rate";
                        vatRateDialog.tbUserName.Text = "0.05";
                        // ResultValue stays empty until the dialog returns a value, so the dialog
                        // reopens after Cancel and the loop ends only once a value is given. A
                        // value such as "0.05" becomes 0.05m; text that Convert.ToDecimal cannot
                        // parse throws and ends the whole update.
                        while (string.IsNullOrEmpty(vatRateDialog.ResultValue))
                        {
                            if (vatRateDialog.ShowDialog() == DialogResult.OK)
                            {
                                VATRate = String.IsNullOrEmpty(vatRateDialog.ResultValue) ? decimal.Parse("0.05") : Convert.ToDecimal(vatRateDialog.ResultValue);
                            }
                        }

                        finPaymentSetting psRow = new finPaymentSetting
                        {
                            VATRate = VATRate,
                            PaymentDate = DateTime.Now
                        };

                        dc.finPaymentSettings.AddObject(psRow);
                    }
                    else if (forceUpdate)
                    {
                        decimal VATRate = decimal.Parse("0.05");
                        // Unlike the first-run branch, this branch does not prefill the text box
                        // with 0.05.
                        frmExaminerSearch vatRateDialog = new frmExaminerSearch();
                        vatRateDialog.label1.Text = "Update the VAT Rate setting for the Finance Operations (optional)";
                        vatRateDialog.Text = "Confirm VAT Rate";

                        while (string.IsNullOrEmpty(vatRateDialog.ResultValue))
                        {
                            if (vatRateDialog.ShowDialog() == DialogResult.OK)
                            {
                                VATRate = String.IsNullOrEmpty(vatRateDialog.ResultValue) ? decimal.Parse("0.05") : Convert.ToDecimal(vatRateDialog.ResultValue);
                            }
                        }

                        // The first row takes the new rate and the current time; a new row is
                        // added only if no row is found.
                        finPaymentSetting psExist = dc.finPaymentSettings.FirstOrDefault();

                        if (psExist != null)
                        {
                            psExist.VATRate = VATRate;
                            psExist.PaymentDate = DateTime.Now;
                        }
                        else
                        {
                            finPaymentSetting psRow = new finPaymentSetting
                            {
                                VATRate = VATRate,
                                PaymentDate = DateTime.Now
                            };
                            dc.finPaymentSettings.AddObject(psRow);
                        }
                    }
                    // One SaveChanges commits whichever branch ran, and saves nothing when neither
                    // ran. The confirmation below appears only when forceUpdate is true, including
                    // the first-run case.
                    dc.SaveChanges();
                    if (forceUpdate)
                        MessageBox.Show("The VAT Rate setting has been updated", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Returns true on every path that does not throw.
            return true;
        }//Method: End
    }
}
