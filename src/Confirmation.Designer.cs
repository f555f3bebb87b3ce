using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    public class Confirmation : Form
    {
        /// 
        /// Required designer variable.
        /// 
        private System.ComponentModel.IContainer components = null;

        public Confirmation()
        {
            InitializeComponent();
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

        private Button NoButton;
        private Button YesButton;
        private Label questionLabel;
        private Label noteLabel;

        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
                this.NoButton = new System.Windows.Forms.Button();
                this.YesButton = new System.Windows.Forms.Button();
                this.questionLabel = new System.Windows.Forms.Label();
                this.noteLabel = new System.Windows.Forms.Label();
                this.SuspendLayout();
                // 
                // NoButton
                // 
                this.NoButton.BackColor = System.Drawing.Color.Red;
                this.NoButton.DialogResult = System.Windows.Forms.DialogResult.No;
                this.NoButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.NoButton.Location = new System.Drawing.Point(24, 227);
                this.NoButton.Name = "NoButton";
                this.NoButton.Size = new System.Drawing.Size(160, 26);
                this.NoButton.TabIndex = 65;
                this.NoButton.Text = "No, Don\'t Erase";
                this.NoButton.UseVisualStyleBackColor = false;
                // 
                // YesButton
                // 
                this.YesButton.BackColor = System.Drawing.Color.Lime;
                this.YesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
                this.YesButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.YesButton.Location = new System.Drawing.Point(290, 227);
                this.YesButton.Name = "YesButton";
                this.YesButton.Size = new System.Drawing.Size(126, 26);
                this.YesButton.TabIndex = 64;
                this.YesButton.Text = "Yes, Erase";
                this.YesButton.UseVisualStyleBackColor = false;
                // 
                // questionLabel
                // 
                this.questionLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.questionLabel.ForeColor = System.Drawing.Color.Yellow;
                this.questionLabel.Location = new System.Drawing.Point(58, 139);
                this.questionLabel.Name = "questionLabel";
                this.questionLabel.Size = new System.Drawing.Size(344, 49);
                this.questionLabel.TabIndex = 62;
                this.questionLabel.Text = "Are you sure you want to erase the programming and data from this collar?";
                // 
                // noteLabel
                // 
                this.noteLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.noteLabel.ForeColor = System.Drawing.Color.Yellow;
                this.noteLabel.Location = new System.Drawing.Point(58, 18);
                this.noteLabel.Name = "noteLabel";
                this.noteLabel.Size = new System.Drawing.Size(344, 110);
                this.noteLabel.TabIndex = 66;
                this.noteLabel.Text = "Make sure the serial cable is connected to the collar that you wish to erase. Both" +
    " the programming and Data will be erased from the collar.";
                // 
                // Confirmation
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Black;
                this.ClientSize = new System.Drawing.Size(443, 274);
                this.Controls.Add(this.noteLabel);
                this.Controls.Add(this.NoButton);
                this.Controls.Add(this.YesButton);
                this.Controls.Add(this.questionLabel);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = "Confirmation";
                this.ShowIcon = false;
                this.Text = "Please Confirm.....";
                this.ResumeLayout(false);

        }
        #endregion
    }
}
