using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    /// <summary>
    /// Help window for FormRemoteSatTxInt; it only shows a text.
    /// </summary>
    public class HelpStep1seventh : Form
    {
        private System.ComponentModel.IContainer components = null;
        private RichTextBox topic1;

        public HelpStep1seventh()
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
            this.topic1.Text = "This screen sets the satellite transmission interval: how often the collar sends its GPS fixes to the satellite. Each choice lists the GMT times of the transmissions; from 24 hours up, the collar transmits at 00 GMT every 1 to 7 days. The change takes effect after the next scheduled satellite transmission. Sending data to the satellite is done with a lot of current, so shorter intervals shorten the collar life. Click Done to keep your choice, or Cancel to leave the interval as it is.";
            // 
            // HelpStep1seventh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(400, 139);
            this.Controls.Add(this.topic1);
            this.Name = "HelpStep1seventh";
            this.ShowIcon = false;
            this.Text = "About this screen";
            this.ResumeLayout(false);
        }
    }
}
