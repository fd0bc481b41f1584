/*
 * Lets the user choose one malpractice type and enter several candidate numbers, then hands both
 * to ContextDataProvider for batch capture. Load fills the combo with a placeholder followed by
 * the distinct codes. OK checks the choice, parses and pads the numbers, appends them to the
 * shared list, sets the batch code and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmMalpracticeCaptureMany : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; any value outside 0 to Items.Count - 1 falls
        /// back to the placeholder at index 0.
        /// </summary>
        public int selectedIndex;
        /// <summary>
        /// Codes already added to the combo, so a code the listing returns more than once appears
        /// once, with its first row.
        /// </summary>
        List<string> MalpCodeList = new List<string>();

        public frmMalpracticeCaptureMany()
        {
            InitializeComponent();
        }

        private void frmMalpracticeCaptureMany_Load(object sender, EventArgs e)
        {
            // Filled as frmMalpracticeCapture fills its own list, so selectedIndex points at the
            // same malpractice type.
            cboCandMalp.Items.Add(new vwMalpracticeCode { MalpracticeCode = "", MalpracticeDescription = "(select malpractice description)", PluralCode = "", SingularCode = "", SourceCode = "", RuleCode = "" });
            foreach (vwMalpracticeCode mv in ContextDataProvider.GetMalpracticeCodeListing())
            {
                if (!MalpCodeList.Contains(mv.MalpracticeCode))
                {
                    cboCandMalp.Items.Add(mv);
                    MalpCodeList.Add(mv.MalpracticeCode);
                }
            }
            cboCandMalp.DisplayMember = "MalpracticeDescription";
            cboCandMalp.ValueMember = "MalpracticeCode";
            cboCandMalp.SelectedIndex = (selectedIndex > -1 && selectedIndex < cboCandMalp.Items.Count) ? selectedIndex : 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder row, so anything below 1 means no type was chosen.
            if (cboCandMalp.SelectedIndex < 1)
            {
                MessageBox.Show("Please select the Malpractice Code", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Numbers are padded to three digits, the "001" format of the capture form's lists.
            List<string> candNos = new List<string>();
            // Commas, spaces, tabs and line breaks all separate entries, and empty pieces are
            // dropped, so "5,,  12" yields two entries.
            foreach (string s in txtCandNos.Text.Split(new[] { ',', ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int candNo;
                // One bad entry stops the whole batch, and nothing reaches shared state, because
                // candNos stays local until the checks pass.
                if (!int.TryParse(s, out candNo) || candNo < 1 || candNo > 999)
                {
                    MessageBox.Show("Invalid candidate number: " + s, "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Duplicates are compared after padding, so "7" and "007" both become "007" and
                // count once.
                if (!candNos.Contains(String.Format("{0,3:000}", candNo))) candNos.Add(String.Format("{0,3:000}", candNo));
            }
            // This counts distinct numbers, so "5 5" fails.
            if (candNos.Count < 2)
            {
                MessageBox.Show("Please enter at least two candidate numbers", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Appends to whatever lstCandNos already holds; the list is not cleared here.
            ContextDataProvider.lstCandNos.AddRange(candNos);
            ContextDataProvider.BatchMalpCode = ((vwMalpracticeCode)cboCandMalp.SelectedItem).MalpracticeCode;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK and leaves the shared list and batch code
            // untouched.
            this.Close();
        }
    }
}
