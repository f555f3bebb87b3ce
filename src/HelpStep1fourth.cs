using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    /// <summary>
    /// Help window for FormRemoteMortality; it only shows a text.
    /// </summary>
    public class HelpStep1fourth : Form
    {
        private System.ComponentModel.IContainer components = null;
        private RichTextBox topic1;

        public HelpStep1fourth()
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
            this.topic1.Size = new Size(376, 115);
            this.topic1.TabIndex = 0;
            this.topic1.Text = "This screen changes the collar's mortality schedule via satellite. Choose No Mortality to turn mortality off, or 4 to 12 Hour Mortality: the hours without movement after which the collar goes into mortality. These mortality schedule changes will take effect after the next scheduled satellite transmission; the originally programmed schedule that you loaded into your collar will be ignored. Click Done to keep your choice, or Cancel to leave the schedule as it is.";
            // 
            // HelpStep1fourth
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(400, 139);
            this.Controls.Add(this.topic1);
            this.Name = "HelpStep1fourth";
            this.ShowIcon = false;
            this.Text = "About this screen";
            this.ResumeLayout(false);
        }
    }
}
