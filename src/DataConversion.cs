/*
 * Dialog that lets the user choose one data conversion, name the input file and give optional
 * minutes, seconds, altitude, format and GMT offset, which the caller then reads through the
 * getters. Continue checks the entries and closes with DialogResult.OK only when they pass, while
 * Cancel closes with DialogResult.Cancel through its button setting. Double-clicking the folder
 * label shows or hides the DumpTo option together with its format and GMT offset boxes.
 * GetAltitude, GetFormat and GetGMTOffset write a default back into their box when it is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    public class DataConversion : Form
    {
        /// 
        /// Required designer variable.
        /// 
        private System.ComponentModel.IContainer components = null;
        private Button Cancel;
        private Button Continue;
        private GroupBox groupBox;
        private RadioButton toMonthDay;
        private TextBox fileName;
        private Label labelFileName;
        private Label labelFolder;
        private Label labelFolderPath;
        private RadioButton ToSuccessfulOnly;
        private RadioButton toBugAdjustment;
        private Label labelsecs;
        private Label labelmins;
        private TextBox mins;
        private TextBox secs;
        private RadioButton ToGoogleEarth_WithLines;
        private RadioButton ToGoogleEarth_WithOutLines;
        private TextBox altitude;
        private ContextMenuStrip contextMenuStrip;
        private RadioButton ToGoogleMonthAndDay;
        private RadioButton toUTM;
        private TextBox format;
        private RadioButton DumpTo;
        private Label labelGmtOffset;
        private TextBox gmtOffset;

        /// <summary>
        /// Returns a code for the checked option: 1 month and day, 2 successful fixes only, 3
        /// date/time adjustment, 4 and 5 Google Earth with and without lines, 6 Google Earth with
        /// month and day, 7 UTM, 0 DataDump. The radio buttons share one group box, so at most one
        /// is checked; if none is, the result stays 1.
        /// </summary>
        public int GetConversion()
        {
            int i = 1;
            if (toMonthDay.Checked) { i = 1; }
            if (ToSuccessfulOnly.Checked) { i = 2; }
            if (toBugAdjustment.Checked) { i = 3; }
            if (ToGoogleEarth_WithLines.Checked) { i = 4; }
            if (ToGoogleEarth_WithOutLines.Checked) { i = 5; }
            if (ToGoogleMonthAndDay.Checked) { i = 6; }
            if (toUTM.Checked) { i = 7; }
            if (DumpTo.Checked) { i = 0; }

            return i;
        }
        public string GetFileName() { return fileName.Text; }
        public string GetAltitude()
        {
            // An empty altitude is stored back in the box as "0", so later reads see the same
            // value.
            if (altitude.Text == "") { altitude.Text = "0"; };
            return altitude.Text;
        }
        public string GetMins() { return mins.Text; }
        public string GetSecs() { return secs.Text; }

        public DataConversion()
        {
            InitializeComponent();
        }

        private void Continue_Click(object sender, EventArgs e)
        {
            bool error = false;
            // A name shorter than three characters is rejected; for example "ab" fails.
            if (fileName.Text.Length < 3) { MessageBox.Show("Enter the File Name.", "Error"); error = true; }
            if (fileName.Text == null) { MessageBox.Show("Enter the File Name.", "Error"); error = true; }
            // Minutes and seconds are required only for the date/time adjustment option. Every
            // failing check shows its own message, so several boxes can appear for one click.
            if (mins.Text.Length < 1 && toBugAdjustment.Checked) { MessageBox.Show("Enter the Minutes.", "Error"); error = true; }
            if (secs.Text.Length < 1 && toBugAdjustment.Checked) { MessageBox.Show("Enter the Seconds.", "Error"); error = true; }
            if (mins.Text == null && toBugAdjustment.Checked) { MessageBox.Show("Enter the Minutes.", "Error"); error = true; }
            if (secs.Text == null && toBugAdjustment.Checked) { MessageBox.Show("Enter the Seconds.", "Error"); error = true; }

            // While any check fails, the dialog stays open for correction.
            if (!error)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }


        private void DataConversion_Load(object sender, EventArgs e)
        {
            // Starts with the month-and-day option checked, which matches the fallback code 1 in
            // GetConversion.
            toMonthDay.Checked = true;
        }

        private void altitude_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through, so a minus sign or
            // decimal point is blocked. Any other key also clears the whole altitude box.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) { e.Handled = true; }
            else { e.Handled = false; }
            if (e.Handled)
            {
                MessageBox.Show("Please Introduce only numbers for altitude");
                altitude.Text = "";
            }
        }

        /// <summary>
        /// Each double-click flips all four controls, so a second double-click hides them again.
        /// </summary>
        private void labelFolder_DoubleClick(object sender, EventArgs e)
        {
            DumpTo.Visible = !DumpTo.Visible;
            format.Visible = !format.Visible;
            labelGmtOffset.Visible = !labelGmtOffset.Visible;
            gmtOffset.Visible = !gmtOffset.Visible;
        }

        public string GetFormat() {
            // An empty format box is filled with "2" before it is returned.
            if (format.Text == "") { format.Text = "2"; }
            return format.Text; }

        public string GetGMTOffset()
        {
            // An empty offset box is filled with "0" before it is returned.
            if (gmtOffset.Text == "") { gmtOffset.Text = "0"; }
            return gmtOffset.Text;
        }
        /// 
        /// Clean up any resources being used.
        /// 
        /// true if managed resources should be disposed; otherwise, false.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
                this.components = new System.ComponentModel.Container();
                this.Cancel = new System.Windows.Forms.Button();
                this.Continue = new System.Windows.Forms.Button();
                this.groupBox = new System.Windows.Forms.GroupBox();
                this.toUTM = new System.Windows.Forms.RadioButton();
                this.ToGoogleMonthAndDay = new System.Windows.Forms.RadioButton();
                this.altitude = new System.Windows.Forms.TextBox();
                this.ToGoogleEarth_WithLines = new System.Windows.Forms.RadioButton();
                this.ToGoogleEarth_WithOutLines = new System.Windows.Forms.RadioButton();
                this.labelsecs = new System.Windows.Forms.Label();
                this.labelmins = new System.Windows.Forms.Label();
                this.mins = new System.Windows.Forms.TextBox();
                this.secs = new System.Windows.Forms.TextBox();
                this.toBugAdjustment = new System.Windows.Forms.RadioButton();
                this.ToSuccessfulOnly = new System.Windows.Forms.RadioButton();
                this.toMonthDay = new System.Windows.Forms.RadioButton();
                this.fileName = new System.Windows.Forms.TextBox();
                this.labelFileName = new System.Windows.Forms.Label();
                this.labelFolder = new System.Windows.Forms.Label();
                this.labelFolderPath = new System.Windows.Forms.Label();
                this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
                this.format = new System.Windows.Forms.TextBox();
                this.DumpTo = new System.Windows.Forms.RadioButton();
                this.labelGmtOffset = new System.Windows.Forms.Label();
                this.gmtOffset = new System.Windows.Forms.TextBox();
                this.groupBox.SuspendLayout();
                this.SuspendLayout();
                // 
                // Cancel
                // 
                this.Cancel.BackColor = System.Drawing.Color.Red;
                this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Cancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.Cancel.Location = new System.Drawing.Point(56, 416);
                this.Cancel.Name = "Cancel";
                this.Cancel.Size = new System.Drawing.Size(115, 26);
                this.Cancel.TabIndex = 66;
                this.Cancel.Text = "Cancel";
                this.Cancel.UseVisualStyleBackColor = false;
                // 
                // Continue
                // 
                this.Continue.BackColor = System.Drawing.Color.Lime;
                this.Continue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.Continue.Location = new System.Drawing.Point(293, 416);
                this.Continue.Name = "Continue";
                this.Continue.Size = new System.Drawing.Size(115, 26);
                this.Continue.TabIndex = 67;
                this.Continue.Text = "Continue";
                this.Continue.UseVisualStyleBackColor = false;
                this.Continue.Click += new System.EventHandler(this.Continue_Click);
                // 
                // groupBox
                // 
                this.groupBox.Controls.Add(this.toUTM);
                this.groupBox.Controls.Add(this.labelGmtOffset);
                this.groupBox.Controls.Add(this.ToGoogleMonthAndDay);
                this.groupBox.Controls.Add(this.gmtOffset);
                this.groupBox.Controls.Add(this.altitude);
                this.groupBox.Controls.Add(this.format);
                this.groupBox.Controls.Add(this.ToGoogleEarth_WithLines);
                this.groupBox.Controls.Add(this.DumpTo);
                this.groupBox.Controls.Add(this.ToGoogleEarth_WithOutLines);
                this.groupBox.Controls.Add(this.labelsecs);
                this.groupBox.Controls.Add(this.labelmins);
                this.groupBox.Controls.Add(this.mins);
                this.groupBox.Controls.Add(this.secs);
                this.groupBox.Controls.Add(this.toBugAdjustment);
                this.groupBox.Controls.Add(this.ToSuccessfulOnly);
                this.groupBox.Controls.Add(this.toMonthDay);
                this.groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
                this.groupBox.ForeColor = System.Drawing.Color.Yellow;
                this.groupBox.Location = new System.Drawing.Point(12, 11);
                this.groupBox.Name = "groupBox";
                this.groupBox.Size = new System.Drawing.Size(796, 283);
                this.groupBox.TabIndex = 71;
                this.groupBox.TabStop = false;
                this.groupBox.Text = "Choose Conversion";
                // 
                // toUTM
                // 
                this.toUTM.AutoSize = true;
                this.toUTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                this.toUTM.ForeColor = System.Drawing.Color.Yellow;
                this.toUTM.Location = new System.Drawing.Point(9, 245);
                this.toUTM.Name = "toUTM";
                this.toUTM.Size = new System.Drawing.Size(361, 21);
                this.toUTM.TabIndex = 87;
                this.toUTM.TabStop = true;
                this.toUTM.Text = "Convert from Latitude,Longitude to UTM coordinates.";
                this.toUTM.UseVisualStyleBackColor = true;
                // 
                // ToGoogleMonthAndDay
                // 
                this.ToGoogleMonthAndDay.AutoSize = true;
                this.ToGoogleMonthAndDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                this.ToGoogleMonthAndDay.ForeColor = System.Drawing.Color.Yellow;
                this.ToGoogleMonthAndDay.Location = new System.Drawing.Point(9, 210);
                this.ToGoogleMonthAndDay.Name = "ToGoogleMonthAndDay";
                this.ToGoogleMonthAndDay.Size = new System.Drawing.Size(488, 21);
                this.ToGoogleMonthAndDay.TabIndex = 86;
                this.ToGoogleMonthAndDay.TabStop = true;
                this.ToGoogleMonthAndDay.Text = "Convert to Google Earth File Format (WithOut Lines) with Month and Day.";
                this.ToGoogleMonthAndDay.UseVisualStyleBackColor = true;
                // 
                // altitude
                // 
                this.altitude.Location = new System.Drawing.Point(689, 174);
                this.altitude.Name = "altitude";
                this.altitude.Size = new System.Drawing.Size(82, 26);
                this.altitude.TabIndex = 79;
                this.altitude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.altitude_KeyPress);
                // 
                // ToGoogleEarth_WithLines
                // 
                this.ToGoogleEarth_WithLines.AutoSize = true;
                this.ToGoogleEarth_WithLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                this.ToGoogleEarth_WithLines.ForeColor = System.Drawing.Color.Yellow;
                this.ToGoogleEarth_WithLines.Location = new System.Drawing.Point(9, 143);
                this.ToGoogleEarth_WithLines.Name = "ToGoogleEarth_WithLines";
                this.ToGoogleEarth_WithLines.Size = new System.Drawing.Size(329, 21);
                this.ToGoogleEarth_WithLines.TabIndex = 78;
                this.ToGoogleEarth_WithLines.TabStop = true;
                this.ToGoogleEarth_WithLines.Text = "Convert to Google Earth File Format(With Lines)";
                this.ToGoogleEarth_WithLines.UseVisualStyleBackColor = true;
                // 
                // ToGoogleEarth_WithOutLines
                // 
                this.ToGoogleEarth_WithOutLines.AutoSize = true;
                this.ToGoogleEarth_WithOutLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                this.ToGoogleEarth_WithOutLines.ForeColor = System.Drawing.Color.Yellow;
                this.ToGoogleEarth_WithOutLines.Location = new System.Drawing.Point(9, 176);
                this.ToGoogleEarth_WithOutLines.Name = "ToGoogleEarth_WithOutLines";
                this.ToGoogleEarth_WithOutLines.Size = new System.Drawing.Size(674, 21);
                this.ToGoogleEarth_WithOutLines.TabIndex = 77;
                this.ToGoogleEarth_WithOutLines.TabStop = true;
                this.ToGoogleEarth_WithOutLines.Text = "Convert to Google Earth File Format (WithOut Lines, Altitude is optional.  Please " +
    "leave at 0 if not used.)";
                this.ToGoogleEarth_WithOutLines.UseVisualStyleBackColor = true;
                // 
                // labelsecs
                // 
                this.labelsecs.AutoSize = true;
                this.labelsecs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
                this.labelsecs.ForeColor = System.Drawing.Color.Yellow;
                this.labelsecs.Location = new System.Drawing.Point(333, 112);
                this.labelsecs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                this.labelsecs.Name = "labelsecs";
                this.labelsecs.Size = new System.Drawing.Size(65, 16);
                this.labelsecs.TabIndex = 76;
                this.labelsecs.Text = "Seconds:";
                // 
                // labelmins
                // 
                this.labelmins.AutoSize = true;
                this.labelmins.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
                this.labelmins.ForeColor = System.Drawing.Color.Yellow;
                this.labelmins.Location = new System.Drawing.Point(212, 112);
                this.labelmins.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                this.labelmins.Name = "labelmins";
                this.labelmins.Size = new System.Drawing.Size(57, 16);
                this.labelmins.TabIndex = 75;
                this.labelmins.Text = "Minutes:";
                // 
                // mins
                // 
                this.mins.Location = new System.Drawing.Point(281, 107);
                this.mins.Name = "mins";
                this.mins.Size = new System.Drawing.Size(28, 26);
                this.mins.TabIndex = 74;
                // 
                // secs
                // 
                this.secs.Location = new System.Drawing.Point(403, 106);
                this.secs.Name = "secs";
                this.secs.Size = new System.Drawing.Size(28, 26);
                this.secs.TabIndex = 73;
                // 
                // toBugAdjustment
                // 
                this.toBugAdjustment.AutoSize = true;
                this.toBugAdjustment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                this.toBugAdjustment.ForeColor = System.Drawing.Color.Yellow;
                this.toBugAdjustment.Location = new System.Drawing.Point(9, 109);
                this.toBugAdjustment.Name = "toBugAdjustment";
                this.toBugAdjustment.Size = new System.Drawing.Size(196, 21);
                this.toBugAdjustment.TabIndex = 71;
                this.toBugAdjustment.TabStop = true;
                this.toBugAdjustment.Text = "Date/Time bug adjustment ";
                this.toBugAdjustment.UseVisualStyleBackColor = true;
                // 
                // ToSuccessfulOnly
                // 
                this.ToSuccessfulOnly.AutoSize = true;
                this.ToSuccessfulOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                this.ToSuccessfulOnly.ForeColor = System.Drawing.Color.Yellow;
                this.ToSuccessfulOnly.Location = new System.Drawing.Point(9, 74);
                this.ToSuccessfulOnly.Name = "ToSuccessfulOnly";
                this.ToSuccessfulOnly.Size = new System.Drawing.Size(465, 21);
                this.ToSuccessfulOnly.TabIndex = 69;
                this.ToSuccessfulOnly.TabStop = true;
                this.ToSuccessfulOnly.Text = "Remove all non-successful fixes from dataset (PC download files only)";
                this.ToSuccessfulOnly.UseVisualStyleBackColor = true;
                // 
                // toMonthDay
                // 
                this.toMonthDay.AutoSize = true;
                this.toMonthDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                this.toMonthDay.ForeColor = System.Drawing.Color.Yellow;
                this.toMonthDay.Location = new System.Drawing.Point(9, 39);
                this.toMonthDay.Name = "toMonthDay";
                this.toMonthDay.Size = new System.Drawing.Size(297, 21);
                this.toMonthDay.TabIndex = 68;
                this.toMonthDay.TabStop = true;
                this.toMonthDay.Text = "Convert from Julian Day to Month and Day ";
                this.toMonthDay.UseVisualStyleBackColor = true;
                // 
                // fileName
                // 
                this.fileName.Location = new System.Drawing.Point(267, 377);
                this.fileName.Name = "fileName";
                this.fileName.Size = new System.Drawing.Size(211, 20);
                this.fileName.TabIndex = 72;
                // 
                // labelFileName
                // 
                this.labelFileName.AutoSize = true;
                this.labelFileName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.labelFileName.ForeColor = System.Drawing.Color.Yellow;
                this.labelFileName.Location = new System.Drawing.Point(170, 378);
                this.labelFileName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                this.labelFileName.Name = "labelFileName";
                this.labelFileName.Size = new System.Drawing.Size(90, 19);
                this.labelFileName.TabIndex = 73;
                this.labelFileName.Text = "File Name:";
                // 
                // labelFolder
                // 
                this.labelFolder.AutoSize = true;
                this.labelFolder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.labelFolder.ForeColor = System.Drawing.Color.Yellow;
                this.labelFolder.Location = new System.Drawing.Point(17, 312);
                this.labelFolder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                this.labelFolder.Name = "labelFolder";
                this.labelFolder.Size = new System.Drawing.Size(331, 19);
                this.labelFolder.TabIndex = 74;
                this.labelFolder.Text = "File needs to reside in the following folder:";
                this.labelFolder.DoubleClick += new System.EventHandler(this.labelFolder_DoubleClick);
                // 
                // labelFolderPath
                // 
                this.labelFolderPath.AutoSize = true;
                this.labelFolderPath.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.labelFolderPath.ForeColor = System.Drawing.Color.Yellow;
                this.labelFolderPath.Location = new System.Drawing.Point(68, 346);
                this.labelFolderPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                this.labelFolderPath.Name = "labelFolderPath";
                this.labelFolderPath.Size = new System.Drawing.Size(325, 19);
                this.labelFolderPath.TabIndex = 75;
                this.labelFolderPath.Text = "C:/GarvaRio, Inc./GPS";
                // 
                // contextMenuStrip
                // 
                this.contextMenuStrip.Name = "contextMenuStrip";
                this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
                // 
                // format
                // 
                this.format.Location = new System.Drawing.Point(656, 16);
                this.format.Name = "format";
                this.format.Size = new System.Drawing.Size(28, 26);
                this.format.TabIndex = 89;
                this.format.Visible = false;
                // 
                // DumpTo
                // 
                this.DumpTo.AutoSize = true;
                this.DumpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                this.DumpTo.ForeColor = System.Drawing.Color.Yellow;
                this.DumpTo.Location = new System.Drawing.Point(412, 15);
                this.DumpTo.Name = "DumpTo";
                this.DumpTo.Size = new System.Drawing.Size(238, 21);
                this.DumpTo.TabIndex = 88;
                this.DumpTo.TabStop = true;
                this.DumpTo.Text = "Convert from DataDump to format";
                this.DumpTo.UseVisualStyleBackColor = true;
                this.DumpTo.Visible = false;
                // 
                // labelGmtOffset
                // 
                this.labelGmtOffset.AutoSize = true;
                this.labelGmtOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
                this.labelGmtOffset.ForeColor = System.Drawing.Color.Yellow;
                this.labelGmtOffset.Location = new System.Drawing.Point(689, 17);
                this.labelGmtOffset.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                this.labelGmtOffset.Name = "labelGmtOffset";
                this.labelGmtOffset.Size = new System.Drawing.Size(72, 16);
                this.labelGmtOffset.TabIndex = 91;
                this.labelGmtOffset.Text = "GMTOffset";
                this.labelGmtOffset.Visible = false;
                // 
                // gmtOffset
                // 
                this.gmtOffset.Location = new System.Drawing.Point(761, 16);
                this.gmtOffset.Name = "gmtOffset";
                this.gmtOffset.Size = new System.Drawing.Size(28, 26);
                this.gmtOffset.TabIndex = 90;
                this.gmtOffset.Visible = false;
                // 
                // DataConversion
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.SystemColors.ControlText;
                this.ClientSize = new System.Drawing.Size(837, 459);
                this.Controls.Add(this.labelFolderPath);
                this.Controls.Add(this.labelFolder);
                this.Controls.Add(this.labelFileName);
                this.Controls.Add(this.fileName);
                this.Controls.Add(this.groupBox);
                this.Controls.Add(this.Continue);
                this.Controls.Add(this.Cancel);
                this.Name = "DataConversion";
                this.ShowIcon = false;
                this.Text = "Data Conversion";
                this.Load += new System.EventHandler(this.DataConversion_Load);
                this.groupBox.ResumeLayout(false);
                this.groupBox.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();

        }
        #endregion
    }
}
