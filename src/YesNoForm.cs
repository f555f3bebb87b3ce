/*
 * Base for Yes/No dialogs: subclasses pass title, message and both captions to the protected
 * constructor, and the dialog returns DialogResult.Yes or No, with Enter choosing Yes and Escape
 * No.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    // A Yes/No question in the style of Confirmation; FrmTryAgain, frmMoreCollars and
    // DiagConfirmation ask theirs through it.
    public class YesNoForm : Form
    {
        protected YesNoForm(string title, string text, string yes, string no)
        {
            // Must run before the lines below, since it creates the label and buttons they set.
            InitializeComponent();
            this.Text = title;
            this.messageLabel.Text = text;
            this.YesButton.Text = yes;
            this.NoButton.Text = no;
        }

        #region Windows Form Designer generated code

        private Button NoButton;
        private Button YesButton;
        private Label messageLabel;

        private void InitializeComponent()
        {
                this.NoButton = new System.Windows.Forms.Button();
                this.YesButton = new System.Windows.Forms.Button();
                this.messageLabel = new System.Windows.Forms.Label();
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
                this.YesButton.UseVisualStyleBackColor = false;
                // 
                // messageLabel
                // 
                this.messageLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.messageLabel.ForeColor = System.Drawing.Color.Yellow;
                this.messageLabel.Location = new System.Drawing.Point(40, 24);
                this.messageLabel.Name = "messageLabel";
                this.messageLabel.Size = new System.Drawing.Size(360, 110);
                this.messageLabel.TabIndex = 2;
                // 
                // YesNoForm
                // 
                this.AcceptButton = this.YesButton;
                this.CancelButton = this.NoButton;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Black;
                this.ClientSize = new System.Drawing.Size(443, 210);
                this.Controls.Add(this.messageLabel);
                this.Controls.Add(this.NoButton);
                this.Controls.Add(this.YesButton);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = "YesNoForm";
                this.ShowIcon = false;
                this.ResumeLayout(false);

        }
        #endregion
    }
}
