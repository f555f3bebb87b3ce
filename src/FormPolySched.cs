/*
 * A modal dialog that edits three settings in an XML program file at a fixed path: a mode marker,
 * a GPS fix interval and an e-mail alert mode. Each of the two group boxes holds its own set of
 * radio buttons, so one interval and one alert choice are selected at a time. Clicking Done loads
 * the file, overwrites three text values by position and saves it back. Because Done has
 * DialogResult OK, the dialog then closes.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace GARTEZO
{
    public class FormPolySched : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each interval radio button writes its minute count as a three-digit, zero-padded string;
        /// for example, m90 gives "090".
        /// </summary>
        private RadioButton m10;
        private Button Next;
        private RadioButton m30;
        private RadioButton m90;
        private RadioButton m120;
        private Button Done;
        private RadioButton m180;
        private RadioButton m240;
        private RadioButton m360;
        private RadioButton m480;
        private RadioButton m60;
        private Label label10;
        private RadioButton NoChange;
        private GroupBox groupBoxFixInterval;
        private Button help1;
        private GroupBox groupBoxAlerts;
        private RadioButton leaves;
        private RadioButton none;
        private RadioButton into;
        private RadioButton both;
        private Label labelAlertReminder;
        private RadioButton m20;

        public FormPolySched()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the help dialog modally, then disposes it, because a form shown with ShowDialog is
        /// not disposed when it closes.
        /// </summary>
        private void help1_Click(object sender, EventArgs e)
        {
            HelpStep1sixth help = new HelpStep1sixth();
            help.ShowDialog();
            help.Dispose();
        }

        private void Done_Click(object sender, EventArgs e)
        {
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, the load does not fetch external DTDs or entities.
            xmldoc.XmlResolver = null;
            xmldoc.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsProgram.xml");

            // Nodes are addressed by position: the root's first child, then that child's children
            // 25, 26 and 27. The first child of each must be a text node holding the value.
            // Inserting or reordering elements in the file shifts these indices.
            xmldoc.DocumentElement.ChildNodes[0].ChildNodes[25].ChildNodes[0].Value = "GeoFencing";
            // NoChange starts checked, so an untouched dialog writes "000".
            if (NoChange.Checked)
            {
                xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "000";
            }
            else
            {
                // These buttons share one group box, so WinForms unchecks the others and only one
                // of these assignments runs.
                if (m10.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "010";
                }
                if (m20.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "020";
                }
                if (m30.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "030";
                }
                if (m60.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "060";
                }
                if (m90.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "090";
                }
                if (m120.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "120";
                }
                if (m180.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "180";
                }
                if (m240.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "240";
                }
                if (m360.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "360";
                }
                if (m480.Checked)
                {
                    xmldoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value = "480";
                }
            }
            // The alert buttons follow the same pattern in their own group box; none starts
            // checked, so the default writes "NoAlerts".
            if (none.Checked)
            {
                xmldoc.DocumentElement.ChildNodes[0].ChildNodes[27].ChildNodes[0].Value = "NoAlerts";
            }

            if (into.Checked)
            {
                xmldoc.DocumentElement.ChildNodes[0].ChildNodes[27].ChildNodes[0].Value = "AlertsEnteringPolygons";
            }
            if (leaves.Checked)
            {
                xmldoc.DocumentElement.ChildNodes[0].ChildNodes[27].ChildNodes[0].Value = "AlertsLeavingPolygons";
            }
            if (both.Checked)
            {
                xmldoc.DocumentElement.ChildNodes[0].ChildNodes[27].ChildNodes[0].Value = "AlertsForBoth";
            }
            // The whole document is written back over the file it was read from.
            xmldoc.Save(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsProgram.xml");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; label10's text comes from the form's resource file rather than from
        /// this code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(FormPolySched));
            
            this.m10 = new RadioButton();
            this.Next = new Button();
            this.m30 = new RadioButton();
            this.m90 = new RadioButton();
            this.m120 = new RadioButton();
            this.Done = new Button();
            this.m180 = new RadioButton();
            this.m240 = new RadioButton();
            this.m360 = new RadioButton();
            this.m480 = new RadioButton();
            this.m60 = new RadioButton();
            this.label10 = new Label();
            this.NoChange = new RadioButton();
            this.groupBoxFixInterval = new GroupBox();
            this.m20 = new RadioButton();
            this.help1 = new Button();
            
            this.groupBoxAlerts = new GroupBox();
            this.labelAlertReminder = new Label();
            this.both = new RadioButton();
            this.leaves = new RadioButton();
            this.none = new RadioButton();
            this.into = new RadioButton();
            
            this.groupBoxFixInterval.SuspendLayout();
            this.groupBoxAlerts.SuspendLayout();
            this.SuspendLayout();

            // m10
            this.m10.AutoSize = true;
            this.m10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m10.ForeColor = System.Drawing.Color.Red;
            this.m10.Location = new System.Drawing.Point(17, 23);
            this.m10.Margin = new Padding(4, 3, 4, 3);
            this.m10.Name = "m10";
            this.m10.Size = new System.Drawing.Size(146, 20);
            this.m10.TabIndex = 2;
            this.m10.Text = "Every 10 minutes";
            this.m10.UseVisualStyleBackColor = true;

            // Next
            this.Next.BackColor = System.Drawing.Color.Lime;
            this.Next.DialogResult = DialogResult.OK;
            this.Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Next.Location = new System.Drawing.Point(297, 433);
            this.Next.Margin = new Padding(4, 3, 4, 3);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(115, 30);
            this.Next.TabIndex = 319;
            this.Next.Text = "Done";
            this.Next.UseVisualStyleBackColor = false;

            // m30
            this.m30.AutoSize = true;
            this.m30.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m30.ForeColor = System.Drawing.Color.Red;
            this.m30.Location = new System.Drawing.Point(17, 73);
            this.m30.Margin = new Padding(4, 3, 4, 3);
            this.m30.Name = "m30";
            this.m30.Size = new System.Drawing.Size(146, 20);
            this.m30.TabIndex = 321;
            this.m30.Text = "Every 30 minutes";
            this.m30.UseVisualStyleBackColor = true;

            // m90
            this.m90.AutoSize = true;
            this.m90.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m90.ForeColor = System.Drawing.Color.Red;
            this.m90.Location = new System.Drawing.Point(17, 123);
            this.m90.Margin = new Padding(4, 3, 4, 3);
            this.m90.Name = "m90";
            this.m90.Size = new System.Drawing.Size(146, 20);
            this.m90.TabIndex = 322;
            this.m90.Text = "Every 90 minutes";
            this.m90.UseVisualStyleBackColor = true;

            // m120
            this.m120.AutoSize = true;
            this.m120.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m120.ForeColor = System.Drawing.Color.Red;
            this.m120.Location = new System.Drawing.Point(17, 148);
            this.m120.Margin = new Padding(4, 3, 4, 3);
            this.m120.Name = "m120";
            this.m120.Size = new System.Drawing.Size(221, 20);
            this.m120.TabIndex = 323;
            this.m120.Text = "Every 120 minutes (2 hours)";
            this.m120.UseVisualStyleBackColor = true;

            // Done
            this.Done.BackColor = System.Drawing.Color.Lime;
            this.Done.DialogResult = DialogResult.OK;
            this.Done.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Done.Location = new System.Drawing.Point(275, 319);
            this.Done.Margin = new Padding(4, 3, 4, 3);
            this.Done.Name = "Done";
            this.Done.Size = new System.Drawing.Size(115, 30);
            this.Done.TabIndex = 324;
            this.Done.Text = "Done";
            this.Done.UseVisualStyleBackColor = false;
            this.Done.Click += new System.EventHandler(this.Done_Click);

            // m180
            this.m180.AutoSize = true;
            this.m180.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m180.ForeColor = System.Drawing.Color.Red;
            this.m180.Location = new System.Drawing.Point(17, 173);
            this.m180.Margin = new Padding(4, 3, 4, 3);
            this.m180.Name = "m180";
            this.m180.Size = new System.Drawing.Size(221, 20);
            this.m180.TabIndex = 325;
            this.m180.Text = "Every 180 minutes (3 hours)";
            this.m180.UseVisualStyleBackColor = true;

            // m240
            this.m240.AutoSize = true;
            this.m240.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m240.ForeColor = System.Drawing.Color.Red;
            this.m240.Location = new System.Drawing.Point(17, 198);
            this.m240.Margin = new Padding(4, 3, 4, 3);
            this.m240.Name = "m240";
            this.m240.Size = new System.Drawing.Size(221, 20);
            this.m240.TabIndex = 326;
            this.m240.Text = "Every 240 minutes (4 hours)";
            this.m240.UseVisualStyleBackColor = true;

            // m360
            this.m360.AutoSize = true;
            this.m360.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m360.ForeColor = System.Drawing.Color.Red;
            this.m360.Location = new System.Drawing.Point(17, 223);
            this.m360.Margin = new Padding(4, 3, 4, 3);
            this.m360.Name = "m360";
            this.m360.Size = new System.Drawing.Size(221, 20);
            this.m360.TabIndex = 327;
            this.m360.Text = "Every 360 minutes (6 hours)";
            this.m360.UseVisualStyleBackColor = true;

            // m480
            this.m480.AutoSize = true;
            this.m480.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m480.ForeColor = System.Drawing.Color.Red;
            this.m480.Location = new System.Drawing.Point(17, 248);
            this.m480.Margin = new Padding(4, 3, 4, 3);
            this.m480.Name = "m480";
            this.m480.Size = new System.Drawing.Size(221, 20);
            this.m480.TabIndex = 328;
            this.m480.Text = "Every 480 minutes (8 hours)";
            this.m480.UseVisualStyleBackColor = true;

            // m60
            this.m60.AutoSize = true;
            this.m60.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m60.ForeColor = System.Drawing.Color.Red;
            this.m60.Location = new System.Drawing.Point(17, 98);
            this.m60.Margin = new Padding(4, 3, 4, 3);
            this.m60.Name = "m60";
            this.m60.Size = new System.Drawing.Size(205, 20);
            this.m60.TabIndex = 329;
            this.m60.Text = "Every 60 minutes (1 hour)";
            this.m60.UseVisualStyleBackColor = true;

            // label10
            this.label10.Font = new System.Drawing.Font("Arial", 10F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(256, 25);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 251);
            this.label10.TabIndex = 371;
            this.label10.Text = resources.GetString("label10.Text");

            // NoChange
            this.NoChange.AutoSize = true;
            this.NoChange.Checked = true;
            this.NoChange.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.NoChange.ForeColor = System.Drawing.Color.Red;
            this.NoChange.Location = new System.Drawing.Point(17, 273);
            this.NoChange.Name = "NoChange";
            this.NoChange.Size = new System.Drawing.Size(191, 20);
            this.NoChange.TabIndex = 372;
            this.NoChange.TabStop = true;
            this.NoChange.Text = "No fix schedule change";
            this.NoChange.UseVisualStyleBackColor = true;

            // m20
            this.m20.AutoSize = true;
            this.m20.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.m20.ForeColor = System.Drawing.Color.Red;
            this.m20.Location = new System.Drawing.Point(17, 48);
            this.m20.Margin = new Padding(4, 3, 4, 3);
            this.m20.Name = "m20";
            this.m20.Size = new System.Drawing.Size(146, 20);
            this.m20.TabIndex = 373;
            this.m20.Text = "Every 20 minutes";
            this.m20.UseVisualStyleBackColor = true;

            // groupBoxFixInterval
            this.groupBoxFixInterval.Controls.Add(this.m20);
            this.groupBoxFixInterval.Controls.Add(this.NoChange);
            this.groupBoxFixInterval.Controls.Add(this.m60);
            this.groupBoxFixInterval.Controls.Add(this.help1);
            this.groupBoxFixInterval.Controls.Add(this.m480);
            this.groupBoxFixInterval.Controls.Add(this.label10);
            this.groupBoxFixInterval.Controls.Add(this.m360);
            this.groupBoxFixInterval.Controls.Add(this.m10);
            this.groupBoxFixInterval.Controls.Add(this.m240);
            this.groupBoxFixInterval.Controls.Add(this.m30);
            this.groupBoxFixInterval.Controls.Add(this.m180);
            this.groupBoxFixInterval.Controls.Add(this.m90);
            this.groupBoxFixInterval.Controls.Add(this.m120);
            this.groupBoxFixInterval.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFixInterval.ForeColor = System.Drawing.Color.Red;
            this.groupBoxFixInterval.Location = new System.Drawing.Point(12, 7);
            this.groupBoxFixInterval.Name = "groupBoxFixInterval";
            this.groupBoxFixInterval.Size = new System.Drawing.Size(394, 306);
            this.groupBoxFixInterval.TabIndex = 373;
            this.groupBoxFixInterval.TabStop = false;
            this.groupBoxFixInterval.Text = "GPS Fix Interval";

            // help1
            this.help1.BackColor = System.Drawing.Color.White;
            this.help1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.help1.ForeColor = System.Drawing.Color.Black;
            this.help1.Location = new System.Drawing.Point(352, 266);
            this.help1.Margin = new Padding(4, 3, 4, 3);
            this.help1.Name = "help1";
            this.help1.Size = new System.Drawing.Size(27, 34);
            this.help1.TabIndex = 316;
            this.help1.Text = "?";
            this.help1.UseVisualStyleBackColor = false;
            this.help1.Click += new System.EventHandler(this.help1_Click);

            // groupBoxAlerts
            this.groupBoxAlerts.Controls.Add(this.labelAlertReminder);
            this.groupBoxAlerts.Controls.Add(this.both);
            this.groupBoxAlerts.Controls.Add(this.leaves);
            this.groupBoxAlerts.Controls.Add(this.none);
            this.groupBoxAlerts.Controls.Add(this.into);
            this.groupBoxAlerts.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAlerts.ForeColor = System.Drawing.Color.Red;
            this.groupBoxAlerts.Location = new System.Drawing.Point(421, 7);
            this.groupBoxAlerts.Name = "groupBoxAlerts";
            this.groupBoxAlerts.Size = new System.Drawing.Size(203, 306);
            this.groupBoxAlerts.TabIndex = 374;
            this.groupBoxAlerts.TabStop = false;
            this.groupBoxAlerts.Text = "Email Alerts";

            // labelAlertReminder
            this.labelAlertReminder.Font = new System.Drawing.Font("Arial", 10F);
            this.labelAlertReminder.ForeColor = System.Drawing.Color.Red;
            this.labelAlertReminder.Location = new System.Drawing.Point(8, 173);
            this.labelAlertReminder.Margin = new Padding(4, 0, 4, 0);
            this.labelAlertReminder.Name = "labelAlertReminder";
            this.labelAlertReminder.Size = new System.Drawing.Size(188, 103);
            this.labelAlertReminder.TabIndex = 372;
            this.labelAlertReminder.Text = "Important reminder: Alerts have a high cost to your collar life. Sending any data to the satellite is done with a lot of current.";

            // both
            this.both.AutoSize = true;
            this.both.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.both.Location = new System.Drawing.Point(8, 125);
            this.both.Name = "both";
            this.both.Size = new System.Drawing.Size(179, 20);
            this.both.TabIndex = 4;
            this.both.Text = "Both entering/leaving";
            this.both.UseVisualStyleBackColor = true;

            // leaves
            this.leaves.AutoSize = true;
            this.leaves.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.leaves.Location = new System.Drawing.Point(8, 91);
            this.leaves.Name = "leaves";
            this.leaves.Size = new System.Drawing.Size(182, 20);
            this.leaves.TabIndex = 3;
            this.leaves.Text = "When leaving polygon";
            this.leaves.UseVisualStyleBackColor = true;

            // none
            this.none.AutoSize = true;
            this.none.Checked = true;
            this.none.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.none.Location = new System.Drawing.Point(8, 23);
            this.none.Name = "none";
            this.none.Size = new System.Drawing.Size(89, 20);
            this.none.TabIndex = 3;
            this.none.TabStop = true;
            this.none.Text = "No Alerts";
            this.none.UseVisualStyleBackColor = true;

            // into
            this.into.AutoSize = true;
            this.into.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.into.Location = new System.Drawing.Point(8, 57);
            this.into.Name = "into";
            this.into.Size = new System.Drawing.Size(190, 20);
            this.into.TabIndex = 1;
            this.into.Text = "When entering polygon";
            this.into.UseVisualStyleBackColor = true;

            // Form itself
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(637, 356);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxAlerts);
            this.Controls.Add(this.Done);
            this.Controls.Add(this.Next);
            this.Controls.Add(this.groupBoxFixInterval);
            this.Name = "FormPolySched";
            this.Text = "Gps schedule while inside polygon and alerts";
            
            this.groupBoxFixInterval.ResumeLayout(false);
            this.groupBoxFixInterval.PerformLayout();
            this.groupBoxAlerts.ResumeLayout(false);
            this.groupBoxAlerts.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
