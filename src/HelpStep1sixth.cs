using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    /// <summary>
    /// Help window for FormPolySched; it only shows a text.
    /// </summary>
    public class HelpStep1sixth : Form
    {
        private System.ComponentModel.IContainer components = null;
        private RichTextBox topic1;

        public HelpStep1sixth()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.topic1 = new RichTextBox();
            this.SuspendLayout();
            // 
            // topic1
            // 
            this.topic1.BackColor = SystemColors.Window;
            this.topic1.BorderStyle = BorderStyle.FixedSingle;
            this.topic1.Location = new Point(12, 12);
            this.topic1.Name = "topic1";
            this.topic1.ReadOnly = true;
            this.topic1.Size = new Size(376, 130);
            this.topic1.TabIndex = 0;
            this.topic1.Text = "This screen sets the GPS schedule while the collar is inside a polygon, and the email alerts. GPS Fix Interval: choose how often the collar takes a GPS fix while it is inside a polygon, or No fix schedule change to keep the programmed fix schedule. Email Alerts: choose an alert when the collar enters a polygon, when it leaves one, both entering/leaving, or No Alerts. Alerts have a high cost to your collar life: sending any data to the satellite is done with a lot of current. Click Done to save your choices in the collar program.";
            // 
            // HelpStep1sixth
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(400, 154);
            this.Controls.Add(this.topic1);
            this.Name = "HelpStep1sixth";
            this.ShowIcon = false;
            this.Text = "About this screen";
            this.ResumeLayout(false);
        }
    }
}
