/*
 * Dialog that asks which schedule's data to download and which latitude/longitude format to write;
 * the caller reads the choices as codes through GetSchedule and GetFormat. Both buttons carry a
 * DialogResult, so either one closes the form, and Enter and Esc trigger Download and Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    // Asked before a download: which schedule's data to read and the coordinate format to write.
    public class Download : Form
    {
        private Button Cancel;
        private Button DownloadButton;
        private GroupBox groupData;
        private RadioButton fixedSchedule;
        private RadioButton variableSchedule;
        private GroupBox groupFormat;
        private RadioButton degreesMinutes;
        private RadioButton decimalDegrees;

        // 1 = fixed schedule (FS), 2 = variable schedule (VS)
        public int GetSchedule()
        {
            // Any state other than fixed schedule being checked yields 2, matching the
            // variable-schedule default.
            if (fixedSchedule.Checked) { return 1; }
            return 2;
        }

        // 1 = degrees and decimal minutes with N/S/E/W, 2 = signed decimal degrees
        public int GetFormat()
        {
            if (degreesMinutes.Checked) { return 1; }
            return 2;
        }

        public Download()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Cancel = new System.Windows.Forms.Button();
            this.DownloadButton = new System.Windows.Forms.Button();
            this.groupData = new System.Windows.Forms.GroupBox();
            this.fixedSchedule = new System.Windows.Forms.RadioButton();
            this.variableSchedule = new System.Windows.Forms.RadioButton();
            this.groupFormat = new System.Windows.Forms.GroupBox();
            this.degreesMinutes = new System.Windows.Forms.RadioButton();
            this.decimalDegrees = new System.Windows.Forms.RadioButton();
            this.groupData.SuspendLayout();
            this.groupFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.Red;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(24, 232);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(110, 30);
            this.Cancel.TabIndex = 3;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // DownloadButton
            // 
            this.DownloadButton.BackColor = System.Drawing.Color.Lime;
            this.DownloadButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.DownloadButton.Location = new System.Drawing.Point(256, 232);
            this.DownloadButton.Name = "DownloadButton";
            this.DownloadButton.Size = new System.Drawing.Size(110, 30);
            this.DownloadButton.TabIndex = 2;
            this.DownloadButton.Text = "Download";
            this.DownloadButton.UseVisualStyleBackColor = false;
            // 
            // groupData
            // 
            this.groupData.Controls.Add(this.fixedSchedule);
            this.groupData.Controls.Add(this.variableSchedule);
            this.groupData.ForeColor = System.Drawing.Color.Yellow;
            this.groupData.Location = new System.Drawing.Point(24, 16);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(342, 90);
            this.groupData.TabIndex = 0;
            this.groupData.TabStop = false;
            this.groupData.Text = "Data to download";
            // 
            // fixedSchedule
            // 
            this.fixedSchedule.Location = new System.Drawing.Point(16, 24);
            this.fixedSchedule.Name = "fixedSchedule";
            this.fixedSchedule.Size = new System.Drawing.Size(300, 24);
            this.fixedSchedule.TabIndex = 0;
            this.fixedSchedule.Text = "Fixed schedule";
            // 
            // variableSchedule
            // 
            this.variableSchedule.Checked = true;
            this.variableSchedule.Location = new System.Drawing.Point(16, 54);
            this.variableSchedule.Name = "variableSchedule";
            this.variableSchedule.Size = new System.Drawing.Size(300, 24);
            this.variableSchedule.TabIndex = 1;
            this.variableSchedule.TabStop = true;
            this.variableSchedule.Text = "Variable schedule";
            // 
            // groupFormat
            // 
            this.groupFormat.Controls.Add(this.degreesMinutes);
            this.groupFormat.Controls.Add(this.decimalDegrees);
            this.groupFormat.ForeColor = System.Drawing.Color.Yellow;
            this.groupFormat.Location = new System.Drawing.Point(24, 120);
            this.groupFormat.Name = "groupFormat";
            this.groupFormat.Size = new System.Drawing.Size(342, 90);
            this.groupFormat.TabIndex = 1;
            this.groupFormat.TabStop = false;
            this.groupFormat.Text = "Latitude / Longitude format";
            // 
            // degreesMinutes
            // 
            this.degreesMinutes.Checked = true;
            this.degreesMinutes.Location = new System.Drawing.Point(16, 24);
            this.degreesMinutes.Name = "degreesMinutes";
            this.degreesMinutes.Size = new System.Drawing.Size(300, 24);
            this.degreesMinutes.TabIndex = 0;
            this.degreesMinutes.TabStop = true;
            this.degreesMinutes.Text = "Degrees, decimal minutes (N/S, E/W)";
            // 
            // decimalDegrees
            // 
            this.decimalDegrees.Location = new System.Drawing.Point(16, 54);
            this.decimalDegrees.Name = "decimalDegrees";
            this.decimalDegrees.Size = new System.Drawing.Size(300, 24);
            this.decimalDegrees.TabIndex = 1;
            this.decimalDegrees.Text = "Signed decimal degrees";
            // 
            // Download
            // 
            this.AcceptButton = this.DownloadButton;
            this.CancelButton = this.Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(392, 280);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.groupFormat);
            this.Controls.Add(this.DownloadButton);
            this.Controls.Add(this.Cancel);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Download";
            this.ShowIcon = false;
            this.Text = "Download Data";
            this.groupData.ResumeLayout(false);
            this.groupFormat.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
