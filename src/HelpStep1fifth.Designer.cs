namespace GARTEZO
{
    partial class HelpStep1fifth
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpStep1fifth));
            this.M10 = new System.Windows.Forms.RadioButton();
            this.M20 = new System.Windows.Forms.RadioButton();
            this.M1440 = new System.Windows.Forms.RadioButton();
            this.M480 = new System.Windows.Forms.RadioButton();
            this.M360 = new System.Windows.Forms.RadioButton();
            this.M720 = new System.Windows.Forms.RadioButton();
            this.M30 = new System.Windows.Forms.RadioButton();
            this.M60 = new System.Windows.Forms.RadioButton();
            this.M240 = new System.Windows.Forms.RadioButton();
            this.M120 = new System.Windows.Forms.RadioButton();
            this.M180 = new System.Windows.Forms.RadioButton();
            this.M90 = new System.Windows.Forms.RadioButton();
            this.Fixed = new System.Windows.Forms.RadioButton();
            this.topic3 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // M10
            // 
            this.M10.AutoSize = true;
            this.M10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M10.ForeColor = System.Drawing.Color.Red;
            this.M10.Location = new System.Drawing.Point(51, 29);
            this.M10.Name = "M10";
            this.M10.Size = new System.Drawing.Size(146, 20);
            this.M10.TabIndex = 324;
            this.M10.Text = "Every 10 minutes";
            this.M10.UseVisualStyleBackColor = true;
            // 
            // M20
            // 
            this.M20.AutoSize = true;
            this.M20.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M20.ForeColor = System.Drawing.Color.Red;
            this.M20.Location = new System.Drawing.Point(51, 66);
            this.M20.Name = "M20";
            this.M20.Size = new System.Drawing.Size(146, 20);
            this.M20.TabIndex = 323;
            this.M20.Text = "Every 20 minutes";
            this.M20.UseVisualStyleBackColor = true;
            // 
            // M1440
            // 
            this.M1440.AutoSize = true;
            this.M1440.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M1440.ForeColor = System.Drawing.Color.Red;
            this.M1440.Location = new System.Drawing.Point(51, 436);
            this.M1440.Name = "M1440";
            this.M1440.Size = new System.Drawing.Size(237, 20);
            this.M1440.TabIndex = 322;
            this.M1440.Text = "Every 1440 minutes (24 hours)";
            this.M1440.UseVisualStyleBackColor = true;
            // 
            // M480
            // 
            this.M480.AutoSize = true;
            this.M480.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M480.ForeColor = System.Drawing.Color.Red;
            this.M480.Location = new System.Drawing.Point(51, 362);
            this.M480.Name = "M480";
            this.M480.Size = new System.Drawing.Size(221, 20);
            this.M480.TabIndex = 321;
            this.M480.Text = "Every 480 minutes (8 hours)";
            this.M480.UseVisualStyleBackColor = true;
            // 
            // M360
            // 
            this.M360.AutoSize = true;
            this.M360.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M360.ForeColor = System.Drawing.Color.Red;
            this.M360.Location = new System.Drawing.Point(51, 325);
            this.M360.Name = "M360";
            this.M360.Size = new System.Drawing.Size(221, 20);
            this.M360.TabIndex = 320;
            this.M360.Text = "Every 360 minutes (6 hours)";
            this.M360.UseVisualStyleBackColor = true;
            // 
            // M720
            // 
            this.M720.AutoSize = true;
            this.M720.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M720.ForeColor = System.Drawing.Color.Red;
            this.M720.Location = new System.Drawing.Point(51, 399);
            this.M720.Name = "M720";
            this.M720.Size = new System.Drawing.Size(229, 20);
            this.M720.TabIndex = 319;
            this.M720.Text = "Every 720 minutes (12 hours)";
            this.M720.UseVisualStyleBackColor = true;
            // 
            // M30
            // 
            this.M30.AutoSize = true;
            this.M30.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M30.ForeColor = System.Drawing.Color.Red;
            this.M30.Location = new System.Drawing.Point(51, 103);
            this.M30.Name = "M30";
            this.M30.Size = new System.Drawing.Size(146, 20);
            this.M30.TabIndex = 318;
            this.M30.Text = "Every 30 minutes";
            this.M30.UseVisualStyleBackColor = true;
            // 
            // M60
            // 
            this.M60.AutoSize = true;
            this.M60.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M60.ForeColor = System.Drawing.Color.Red;
            this.M60.Location = new System.Drawing.Point(51, 140);
            this.M60.Name = "M60";
            this.M60.Size = new System.Drawing.Size(205, 20);
            this.M60.TabIndex = 317;
            this.M60.Text = "Every 60 minutes (1 hour)";
            this.M60.UseVisualStyleBackColor = true;
            // 
            // M240
            // 
            this.M240.AutoSize = true;
            this.M240.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M240.ForeColor = System.Drawing.Color.Red;
            this.M240.Location = new System.Drawing.Point(51, 288);
            this.M240.Name = "M240";
            this.M240.Size = new System.Drawing.Size(221, 20);
            this.M240.TabIndex = 315;
            this.M240.Text = "Every 240 minutes (4 hours)";
            this.M240.UseVisualStyleBackColor = true;
            // 
            // M120
            // 
            this.M120.AutoSize = true;
            this.M120.Checked = true;
            this.M120.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M120.ForeColor = System.Drawing.Color.Red;
            this.M120.Location = new System.Drawing.Point(51, 214);
            this.M120.Name = "M120";
            this.M120.Size = new System.Drawing.Size(221, 20);
            this.M120.TabIndex = 316;
            this.M120.TabStop = true;
            this.M120.Text = "Every 120 minutes (2 hours)";
            this.M120.UseVisualStyleBackColor = true;
            // 
            // M180
            // 
            this.M180.AutoSize = true;
            this.M180.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M180.ForeColor = System.Drawing.Color.Red;
            this.M180.Location = new System.Drawing.Point(51, 251);
            this.M180.Name = "M180";
            this.M180.Size = new System.Drawing.Size(221, 20);
            this.M180.TabIndex = 313;
            this.M180.Text = "Every 180 minutes (3 hours)";
            this.M180.UseVisualStyleBackColor = true;
            // 
            // M90
            // 
            this.M90.AutoSize = true;
            this.M90.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.M90.ForeColor = System.Drawing.Color.Red;
            this.M90.Location = new System.Drawing.Point(51, 177);
            this.M90.Name = "M90";
            this.M90.Size = new System.Drawing.Size(146, 20);
            this.M90.TabIndex = 314;
            this.M90.Text = "Every 90 minutes";
            this.M90.UseVisualStyleBackColor = true;
            // 
            // Fixed
            // 
            this.Fixed.AutoSize = true;
            this.Fixed.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Fixed.ForeColor = System.Drawing.Color.Red;
            this.Fixed.Location = new System.Drawing.Point(325, 29);
            this.Fixed.Name = "Fixed";
            this.Fixed.Size = new System.Drawing.Size(254, 20);
            this.Fixed.TabIndex = 325;
            this.Fixed.Text = "Originally programmed schedule";
            this.Fixed.UseVisualStyleBackColor = true;
            // 
            // topic3
            // 
            this.topic3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topic3.Location = new System.Drawing.Point(325, 85);
            this.topic3.Name = "topic3";
            this.topic3.Size = new System.Drawing.Size(275, 112);
            this.topic3.TabIndex = 326;
            this.topic3.Text = resources.GetString("topic3.Text");
            // 
            // HelpStep1fifth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(631, 500);
            this.Controls.Add(this.topic3);
            this.Controls.Add(this.Fixed);
            this.Controls.Add(this.M10);
            this.Controls.Add(this.M20);
            this.Controls.Add(this.M1440);
            this.Controls.Add(this.M480);
            this.Controls.Add(this.M360);
            this.Controls.Add(this.M720);
            this.Controls.Add(this.M30);
            this.Controls.Add(this.M60);
            this.Controls.Add(this.M240);
            this.Controls.Add(this.M120);
            this.Controls.Add(this.M180);
            this.Controls.Add(this.M90);
            this.Name = "HelpStep1fifth";
            this.ShowIcon = false;
            this.Text = "About this screen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton M10;
        private System.Windows.Forms.RadioButton M20;
        private System.Windows.Forms.RadioButton M1440;
        private System.Windows.Forms.RadioButton M480;
        private System.Windows.Forms.RadioButton M360;
        private System.Windows.Forms.RadioButton M720;
        private System.Windows.Forms.RadioButton M30;
        private System.Windows.Forms.RadioButton M60;
        private System.Windows.Forms.RadioButton M240;
        private System.Windows.Forms.RadioButton M120;
        private System.Windows.Forms.RadioButton M180;
        private System.Windows.Forms.RadioButton M90;
        private System.Windows.Forms.RadioButton Fixed;
        private System.Windows.Forms.RichTextBox topic3;
    }
}
