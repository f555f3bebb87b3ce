using System;
using System.Windows.Forms;

namespace GARTEZO
{
    /// <summary>
    /// Opened by the "Fawn or Vit" button with the main menu's serial port. It exchanges nothing
    /// with a fawn unit: the dialog only keeps and shows its port.
    /// </summary>
    public class Fawn : System.Windows.Forms.Form
    {
        /// <summary>
        /// SP is the port name, as ReleaseLock keeps it.
        /// </summary>
        private String SP;

        public Fawn(String SerPort)
        {
            InitializeComponent();
            SP = SerPort;
            lblPort.Text = "Serial Port: " + SP;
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
            this.lblPort = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblPort.ForeColor = System.Drawing.Color.Yellow;
            this.lblPort.Location = new System.Drawing.Point(21, 41);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(100, 19);
            this.lblPort.TabIndex = 0;
            // 
            // Fawn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(466, 100);
            this.Controls.Add(this.lblPort);
            this.Name = "Fawn";
            this.Text = "Fawn or Vit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Label lblPort;
    }
}
