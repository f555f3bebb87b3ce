/*
 * Provides a small fixed-size window whose only control is a read-only text box. Subclasses pass
 * their text through the protected constructor, which builds the controls before filling the box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    /// <summary>
    /// "About this screen": a help window that only shows a text (HelpStep1fourth, HelpStep1sixth,
    /// HelpStep1seventh).
    /// </summary>
    public class HelpText : Form
    {
        private System.ComponentModel.IContainer components = null;
        private RichTextBox topic1;

        protected HelpText(string text)
        {
            InitializeComponent();
            // This must follow InitializeComponent, because topic1 is null until that call creates
            // it.
            this.topic1.Text = text;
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
            // 
            // HelpText
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(400, 154);
            this.Controls.Add(this.topic1);
            this.Name = "HelpText";
            this.ShowIcon = false;
            this.Text = "About this screen";
            this.ResumeLayout(false);
        }
    }
}
