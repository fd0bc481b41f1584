/*
 * Lets the user pick an examiner and a document type, previews that examiner's stored passport
 * photograph, checks a chosen picture file against the limits for the selected type, and uploads
 * the accepted bytes. The accepted bytes wait in picture until upload. showStored clears them
 * whenever either combo box changes, so a picture checked against one type's limits cannot be
 * uploaded under another type. The passport entry is not among the loaded document types: it is
 * put in front of them with the ID read at load, and isPassport compares the selection with that
 * ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    /// <summary>
    /// Stores an examiner's passport photograph or another document picture, within the size
    /// limits set in Program.
    /// </summary>
    public partial class frmDocumentUpload : Form
    {
        // The picture chosen and accepted, not yet saved.
        byte[] picture;
        /// <summary>
        /// ID of the passport entry, read in the Load handler and used by isPassport.
        /// </summary>
        int passportId;

        public frmDocumentUpload()
        {
            InitializeComponent();
        }

        private void frmDocumentUpload_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding may already raise showStored; it returns early because no document types
                // are bound yet.
                cboExaminer.DataSource = ContextDataProvider.LoadExaminerMiniList("");

                passportId = ContextDataProvider.GetPassportField();
                // Putting the passport entry first makes it the selection once the list is bound.
                List<DocumentType> types = new List<DocumentType> { new DocumentType { ID = passportId, DocumentTypeName = "Passport Photograph" } };
                types.AddRange(ContextDataProvider.GetDocumentTypes());
                cboDocumentType.DisplayMember = "DocumentTypeName";
                cboDocumentType.ValueMember = "ID";
                cboDocumentType.DataSource = types;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void cboExaminer_Format(object sender, ListControlConvertEventArgs e)
        {
            vwTempExaminerMaster examiner = e.ListItem as vwTempExaminerMaster;
            if (examiner != null)
                e.Value = examiner.Surname + " " + examiner.FirstName + " " + examiner.OtherName + " (" + examiner.PaperCode + ")";
        }

        private bool isPassport()
        {
            // With nothing selected, SelectedValue is null and Convert gives 0.
            return Convert.ToInt32(cboDocumentType.SelectedValue) == passportId;
        }

        /// <summary>
        /// Shows the stored passport photograph of the chosen examiner, if any.
        /// </summary>
        private void showStored(object sender, EventArgs e)
        {
            picture = null;
            picImage.Image = null;
            vwTempExaminerMaster examiner = cboExaminer.SelectedItem as vwTempExaminerMaster;
            // Before the types are bound, SelectedValue holds no long value, so this returns
            // early. Only passport photographs are previewed; other types leave the box empty.
            if (examiner == null || !(cboDocumentType.SelectedValue is long) || !isPassport())
                return;
            try
            {
                // A picture shows only when the first table has a row whose UploadedImage holds
                // bytes; otherwise the box stays empty.
                DataSet ds = ContextDataProvider.GetUploadImagePic("", (int)examiner.ExaminerID);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["UploadedImage"] is byte[])
                    picImage.Image = Image.FromStream(new MemoryStream((byte[])ds.Tables[0].Rows[0]["UploadedImage"]));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dialog.ShowDialog() == DialogResult.OK)
                    LoadPicture(dialog.FileName);
            }
        }

        /// <summary>
        /// Takes the picture if its size in bytes and its width and height are within the limits
        /// of the chosen document type; otherwise says what they are and keeps nothing.
        /// </summary>
        public bool LoadPicture(string fileName)
        {
            // The byte limit is checked against the file's raw length, while the width and height
            // come from the decoded image.
            byte[] bytes = File.ReadAllBytes(fileName);
            Image image = Image.FromStream(new MemoryStream(bytes));
            string message;
            if (isPassport())
            {
                // Passport photographs are bounded on every side. For example, a 600 x 800
                // photograph passes only if 600 is within the width bounds, 800 is within the
                // height bounds and the file is within the byte limit.
                message = bytes.Length > Program.PASSPORT_MAX_SIZE
                    || image.Width < Program.PASSPORT_MIN_WIDTH || image.Width > Program.PASSPORT_MAX_WIDTH
                    || image.Height < Program.PASSPORT_MIN_HEIGHT || image.Height > Program.PASSPORT_MAX_HEIGHT
                    ? String.Format("The passport photograph must not be larger than {0} bytes, and must be {1} to {2} pixels wide and {3} to {4} pixels high",
                        Program.PASSPORT_MAX_SIZE, Program.PASSPORT_MIN_WIDTH, Program.PASSPORT_MAX_WIDTH, Program.PASSPORT_MIN_HEIGHT, Program.PASSPORT_MAX_HEIGHT)
                    : null;
            }
            else
            {
                // Other documents have no minimum height, only a maximum.
                message = bytes.Length > Program.CERT_MAX_SIZE
                    || image.Width < Program.CERT_MIN_WIDTH || image.Width > Program.CERT_MAX_WIDTH || image.Height > Program.CERT_MAX_HEIGHT
                    ? String.Format("The document must not be larger than {0} bytes, and must be {1} to {2} pixels wide and at most {3} pixels high",
                        Program.CERT_MAX_SIZE, Program.CERT_MIN_WIDTH, Program.CERT_MAX_WIDTH, Program.CERT_MAX_HEIGHT)
                    : null;
            }
            // The actual size is shown even on rejection, so the user can compare it with the
            // limits in the message.
            lblInfo.Text = String.Format("{0} x {1} pixels, {2} bytes", image.Width, image.Height, bytes.Length);
            if (message != null)
            {
                // A rejected image is disposed here. An accepted image is kept because picImage
                // goes on displaying it.
                image.Dispose();
                MessageBox.Show(message, "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The file's bytes are stored exactly as read, without re-encoding.
            picture = bytes;
            picImage.Image = image;
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            vwTempExaminerMaster examiner = cboExaminer.SelectedItem as vwTempExaminerMaster;
            if (examiner == null || picture == null)
            {
                MessageBox.Show("Please select the examiner and the picture to upload", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // The selected document type's ID, the passport entry included, is sent as
                // QualCode.
                ClsExaminerMaster.UploadImage(new UploadedImages { ExaminerId = examiner.ExaminerID, QualCode = Convert.ToInt64(cboDocumentType.SelectedValue), UploadedImage = picture });
                // Reloading clears picture, so a second upload needs a new Browse, and a stored
                // passport photograph is shown again.
                showStored(sender, e);
                MessageBox.Show("The " + cboDocumentType.Text + " of " + examiner.Surname + " has been uploaded", "Upload Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
    }
}
