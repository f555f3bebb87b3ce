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

        private Button NoSaveProfile;
        private Button SaveProfile;
        private Label lblTimeOn;
        private Label label1;

        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
                this.NoSaveProfile = new System.Windows.Forms.Button();
                this.SaveProfile = new System.Windows.Forms.Button();
                this.lblTimeOn = new System.Windows.Forms.Label();
                this.label1 = new System.Windows.Forms.Label();
                this.SuspendLayout();
                // 
                // NoSaveProfile
                // 
                this.NoSaveProfile.BackColor = System.Drawing.Color.Red;
                this.NoSaveProfile.DialogResult = System.Windows.Forms.DialogResult.No;
                this.NoSaveProfile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.NoSaveProfile.Location = new System.Drawing.Point(24, 227);
                this.NoSaveProfile.Name = "NoSaveProfile";
                this.NoSaveProfile.Size = new System.Drawing.Size(160, 26);
                this.NoSaveProfile.TabIndex = 65;
                this.NoSaveProfile.Text = "No, Don\'t Erase";
                this.NoSaveProfile.UseVisualStyleBackColor = false;
                // 
                // SaveProfile
                // 
                this.SaveProfile.BackColor = System.Drawing.Color.Lime;
                this.SaveProfile.DialogResult = System.Windows.Forms.DialogResult.Yes;
                this.SaveProfile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.SaveProfile.Location = new System.Drawing.Point(290, 227);
                this.SaveProfile.Name = "SaveProfile";
                this.SaveProfile.Size = new System.Drawing.Size(126, 26);
                this.SaveProfile.TabIndex = 64;
                this.SaveProfile.Text = "Yes, Erase";
                this.SaveProfile.UseVisualStyleBackColor = false;
                // 
                // lblTimeOn
                // 
                this.lblTimeOn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.lblTimeOn.ForeColor = System.Drawing.Color.Yellow;
                this.lblTimeOn.Location = new System.Drawing.Point(58, 139);
                this.lblTimeOn.Name = "lblTimeOn";
                this.lblTimeOn.Size = new System.Drawing.Size(344, 49);
                this.lblTimeOn.TabIndex = 62;
                this.lblTimeOn.Text = "Are you sure you want to erase the programming and data from this collar?";
                // 
                // label1
                // 
                this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                this.label1.ForeColor = System.Drawing.Color.Yellow;
                this.label1.Location = new System.Drawing.Point(58, 18);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(344, 110);
                this.label1.TabIndex = 66;
                this.label1.Text = "Make sure the serial cable is connected to the collar that you wish to erase. Both" +
    " the programming and Data will be erased from the collar.";
                // 
                // Confirmation
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Black;
                this.ClientSize = new System.Drawing.Size(443, 274);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.NoSaveProfile);
                this.Controls.Add(this.SaveProfile);
                this.Controls.Add(this.lblTimeOn);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = "Confirmation";
                this.ShowIcon = false;
                this.Text = "Please Confirm.....";
                this.ResumeLayout(false);

        }
        #endregion
    }
}
