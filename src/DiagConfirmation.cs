using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    // Asked before Diagnostics: Yes reads the collar's settings over the serial cable.
    public class DiagConfirmation : Form
    {
        public DiagConfirmation()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private Button NoButton;
        private Button YesButton;
        private Label label1;

        private void InitializeComponent()
        {
                this.NoButton = new System.Windows.Forms.Button();
                this.YesButton = new System.Windows.Forms.Button();
                this.label1 = new System.Windows.Forms.Label();
                this.SuspendLayout();
                // 
                // NoButton
                // 
                this.NoButton.BackColor = System.Drawing.Color.Red;
                this.NoButton.DialogResult = System.Windows.Forms.DialogResult.No;
                this.NoButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.NoButton.Location = new System.Drawing.Point(24, 160);
                this.NoButton.Name = "NoButton";
                this.NoButton.Size = new System.Drawing.Size(160, 26);
                this.NoButton.TabIndex = 1;
                this.NoButton.Text = "No, Don\'t Read";
                this.NoButton.UseVisualStyleBackColor = false;
                // 
                // YesButton
                // 
                this.YesButton.BackColor = System.Drawing.Color.Lime;
                this.YesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
                this.YesButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.YesButton.Location = new System.Drawing.Point(256, 160);
                this.YesButton.Name = "YesButton";
                this.YesButton.Size = new System.Drawing.Size(160, 26);
                this.YesButton.TabIndex = 0;
                this.YesButton.Text = "Yes, Read Collar";
                this.YesButton.UseVisualStyleBackColor = false;
                // 
                // label1
                // 
                this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.label1.ForeColor = System.Drawing.Color.Yellow;
                this.label1.Location = new System.Drawing.Point(40, 24);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(360, 110);
                this.label1.TabIndex = 2;
                this.label1.Text = "Make sure the serial cable is connected to the collar that you wish to read. The diagnostics read the collar's program and settings.";
                // 
                // DiagConfirmation
                // 
                this.AcceptButton = this.YesButton;
                this.CancelButton = this.NoButton;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Black;
                this.ClientSize = new System.Drawing.Size(443, 210);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.NoButton);
                this.Controls.Add(this.YesButton);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = "DiagConfirmation";
                this.ShowIcon = false;
                this.Text = "Please Confirm.....";
                this.ResumeLayout(false);

        }
        #endregion
    }
}
