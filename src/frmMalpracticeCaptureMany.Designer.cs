namespace OfflineCOMES
{
    partial class frmMalpracticeCaptureMany
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label10 = new System.Windows.Forms.Label();
            this.cboCandMalp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCandNos = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Malpractice Type";
            // 
            // cboCandMalp
            // 
            this.cboCandMalp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCandMalp.FormattingEnabled = true;
            this.cboCandMalp.Location = new System.Drawing.Point(15, 35);
            this.cboCandMalp.Name = "cboCandMalp";
            this.cboCandMalp.Size = new System.Drawing.Size(450, 24);
            this.cboCandMalp.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Candidate numbers (one per line or separated by commas)";
            // 
            // txtCandNos
            // 
            this.txtCandNos.AcceptsReturn = true;
            this.txtCandNos.Location = new System.Drawing.Point(15, 90);
            this.txtCandNos.Multiline = true;
            this.txtCandNos.Name = "txtCandNos";
            this.txtCandNos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCandNos.Size = new System.Drawing.Size(450, 150);
            this.txtCandNos.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(285, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(380, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmMalpracticeCaptureMany
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 292);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboCandMalp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCandNos);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMalpracticeCaptureMany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Many Candidates";
            this.Load += new System.EventHandler(this.frmMalpracticeCaptureMany_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboCandMalp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCandNos;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
