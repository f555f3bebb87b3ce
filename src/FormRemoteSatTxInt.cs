/*
 * Asks the user to pick a satellite transmission interval and returns it as a two-character code.
 * All eleven radio buttons sit in one group box, so at most one is checked. Hrs12 is checked by
 * the designer and the Load handler changes nothing, so the dialog opens on 12 hours. Done and
 * Cancel close the dialog only through their DialogResult values, because their handlers are
 * empty. The "?" button shows a modal help form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GARTEZO
{
    public class FormRemoteSatTxInt : Form
    {
        #region FormDesigner
        private GroupBox groupBoxSatTransInterval;
        private RadioButton Hrs4;
        private RadioButton Hrs6;
        private Button help1;
        private RadioButton Hrs168;
        private RadioButton Hrs144;
        private RadioButton Hrs96;
        private RadioButton Hrs72;
        private RadioButton Hrs120;
        private RadioButton Hrs12;
        private RadioButton Hrs48;
        private RadioButton Hrs8;
        private RadioButton Hrs24;
        private Label label1;
        private Button Cancel;
        private Button Done;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRemoteSatTxInt));
            this.groupBoxSatTransInterval = new GroupBox();
            this.Hrs4 = new RadioButton();
            this.Hrs6 = new RadioButton();
            this.help1 = new Button();
            this.Hrs168 = new RadioButton();
            this.Hrs144 = new RadioButton();
            this.Hrs96 = new RadioButton();
            this.Hrs72 = new RadioButton();
            this.Hrs120 = new RadioButton();
            this.Hrs12 = new RadioButton();
            this.Hrs48 = new RadioButton();
            this.Hrs8 = new RadioButton();
            this.Hrs24 = new RadioButton();
            this.label1 = new Label();
            this.Cancel = new Button();
            this.Done = new Button();
            this.groupBoxSatTransInterval.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSatTransInterval
            // 
            this.groupBoxSatTransInterval.Controls.Add(this.label1);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs4);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs6);
            this.groupBoxSatTransInterval.Controls.Add(this.help1);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs168);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs144);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs96);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs72);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs120);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs12);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs48);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs8);
            this.groupBoxSatTransInterval.Controls.Add(this.Hrs24);
            this.groupBoxSatTransInterval.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point);
            this.groupBoxSatTransInterval.ForeColor = Color.Red;
            this.groupBoxSatTransInterval.Location = new Point(41, 29);
            this.groupBoxSatTransInterval.Name = "groupBoxSatTransInterval";
            this.groupBoxSatTransInterval.Size = new Size(289, 466);
            this.groupBoxSatTransInterval.TabIndex = 266;
            this.groupBoxSatTransInterval.TabStop = false;
            this.groupBoxSatTransInterval.Text = "Satellite Transmission Interval";
            // 
            // Hrs4
            // 
            this.Hrs4.AutoSize = true;
            this.Hrs4.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs4.Location = new Point(22, 37);
            this.Hrs4.Name = "Hrs4";
            this.Hrs4.Size = new Size(245, 20);
            this.Hrs4.TabIndex = 269;
            this.Hrs4.Text = "4 hour    (00, 04, 08, 12, 16 GMT)";
            this.Hrs4.UseVisualStyleBackColor = true;
            // 
            // Hrs6
            // 
            this.Hrs6.AutoSize = true;
            this.Hrs6.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs6.Location = new Point(22, 64);
            this.Hrs6.Name = "Hrs6";
            this.Hrs6.Size = new Size(221, 20);
            this.Hrs6.TabIndex = 268;
            this.Hrs6.Text = "6 hour    (00, 06, 12, 18 GMT)";
            this.Hrs6.UseVisualStyleBackColor = true;
            // 
            // help1
            // 
            this.help1.BackColor = Color.White;
            this.help1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point);
            this.help1.ForeColor = Color.Black;
            this.help1.Location = new Point(255, -3);
            this.help1.Margin = new Padding(4, 3, 4, 3);
            this.help1.Name = "help1";
            this.help1.Size = new Size(27, 34);
            this.help1.TabIndex = 266;
            this.help1.Text = "?";
            this.help1.UseVisualStyleBackColor = false;
            this.help1.Click += new EventHandler(this.help1_Click);
            // 
            // Hrs168
            // 
            this.Hrs168.AutoSize = true;
            this.Hrs168.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs168.Location = new Point(22, 298);
            this.Hrs168.Name = "Hrs168";
            this.Hrs168.Size = new Size(249, 20);
            this.Hrs168.TabIndex = 3;
            this.Hrs168.Text = "168 hour  (00 GMT every 7 days)";
            this.Hrs168.UseVisualStyleBackColor = true;
            // 
            // Hrs144
            // 
            this.Hrs144.AutoSize = true;
            this.Hrs144.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs144.Location = new Point(22, 272);
            this.Hrs144.Name = "Hrs144";
            this.Hrs144.Size = new Size(249, 20);
            this.Hrs144.TabIndex = 2;
            this.Hrs144.Text = "144 hour  (00 GMT every 6 days)";
            this.Hrs144.UseVisualStyleBackColor = true;
            // 
            // Hrs96
            // 
            this.Hrs96.AutoSize = true;
            this.Hrs96.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs96.Location = new Point(22, 220);
            this.Hrs96.Name = "Hrs96";
            this.Hrs96.Size = new Size(245, 20);
            this.Hrs96.TabIndex = 3;
            this.Hrs96.Text = "96 hour   (00 GMT every 4 days)";
            this.Hrs96.UseVisualStyleBackColor = true;
            // 
            // Hrs72
            // 
            this.Hrs72.AutoSize = true;
            this.Hrs72.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs72.Location = new Point(22, 194);
            this.Hrs72.Name = "Hrs72";
            this.Hrs72.Size = new Size(245, 20);
            this.Hrs72.TabIndex = 2;
            this.Hrs72.Text = "72 hour   (00 GMT every 3 days)";
            this.Hrs72.UseVisualStyleBackColor = true;
            // 
            // Hrs120
            // 
            this.Hrs120.AutoSize = true;
            this.Hrs120.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs120.Location = new Point(22, 246);
            this.Hrs120.Name = "Hrs120";
            this.Hrs120.Size = new Size(249, 20);
            this.Hrs120.TabIndex = 1;
            this.Hrs120.Text = "120 hour  (00 GMT every 5 days)";
            this.Hrs120.UseVisualStyleBackColor = true;
            // 
            // Hrs12
            // 
            this.Hrs12.AutoSize = true;
            this.Hrs12.Checked = true;
            this.Hrs12.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs12.Location = new Point(22, 116);
            this.Hrs12.Name = "Hrs12";
            this.Hrs12.Size = new Size(177, 20);
            this.Hrs12.TabIndex = 3;
            this.Hrs12.TabStop = true;
            this.Hrs12.Text = "12 hour   (00, 12 GMT)";
            this.Hrs12.UseVisualStyleBackColor = true;
            // 
            // Hrs48
            // 
            this.Hrs48.AutoSize = true;
            this.Hrs48.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs48.Location = new Point(22, 168);
            this.Hrs48.Name = "Hrs48";
            this.Hrs48.Size = new Size(245, 20);
            this.Hrs48.TabIndex = 1;
            this.Hrs48.Text = "48 hour   (00 GMT every 2 days)";
            this.Hrs48.UseVisualStyleBackColor = true;
            // 
            // Hrs8
            // 
            this.Hrs8.AutoSize = true;
            this.Hrs8.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs8.Location = new Point(22, 90);
            this.Hrs8.Name = "Hrs8";
            this.Hrs8.Size = new Size(197, 20);
            this.Hrs8.TabIndex = 2;
            this.Hrs8.Text = "8 hour    (00, 08, 16 GMT)";
            this.Hrs8.UseVisualStyleBackColor = true;
            // 
            // Hrs24
            // 
            this.Hrs24.AutoSize = true;
            this.Hrs24.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.Hrs24.Location = new Point(22, 142);
            this.Hrs24.Name = "Hrs24";
            this.Hrs24.Size = new Size(225, 20);
            this.Hrs24.TabIndex = 0;
            this.Hrs24.Text = "24 hour   (00 GMT every day)";
            this.Hrs24.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new Font("Arial", 10F);
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(22, 333);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(249, 126);
            this.label1.TabIndex = 270;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // Cancel
            // 
            this.Cancel.BackColor = Color.Red;
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point);
            this.Cancel.Location = new Point(41, 518);
            this.Cancel.Margin = new Padding(4, 3, 4, 3);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(115, 30);
            this.Cancel.TabIndex = 318;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // Done
            // 
            this.Done.BackColor = Color.Lime;
            this.Done.DialogResult = DialogResult.OK;
            this.Done.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point);
            this.Done.Location = new Point(215, 518);
            this.Done.Margin = new Padding(4, 3, 4, 3);
            this.Done.Name = "Done";
            this.Done.Size = new Size(115, 30);
            this.Done.TabIndex = 319;
            this.Done.Text = "Done";
            this.Done.UseVisualStyleBackColor = false;
            this.Done.Click += new EventHandler(this.Done_Click);
            // 
            // FormRemoteSatTxInt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(373, 580);
            this.ControlBox = false;
            this.Controls.Add(this.Done);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.groupBoxSatTransInterval);
            this.Name = "FormRemoteSatTxInt";
            this.Text = "Satellite Transmission interval";
            this.Load += new EventHandler(this.FormRemoteSatTxInt_Load);
            this.groupBoxSatTransInterval.ResumeLayout(false);
            this.groupBoxSatTransInterval.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Later tests overwrite earlier ones, but the shared group allows only one checked button.
        /// Up to 96 hours the code is the hour count padded to two digits, so Hrs8 gives "08". The
        /// 120, 144 and 168 hour buttons give "11", "22" and "33". "00" comes back only when no
        /// button is checked.
        /// </summary>
        public string GetRemoteSatTxInt()
        {
            string s_hrs = "00";
            if (Hrs4.Checked == true) s_hrs = "04";
            if (Hrs6.Checked == true) s_hrs = "06";

            if (Hrs8.Checked == true) s_hrs = "08";
            if (Hrs12.Checked == true) s_hrs = "12";

            if (Hrs24.Checked == true) s_hrs = "24";
            if (Hrs48.Checked == true) s_hrs = "48";

            if (Hrs72.Checked == true) s_hrs = "72";
            if (Hrs96.Checked == true) s_hrs = "96";

            if (Hrs120.Checked == true) s_hrs = "11";
            if (Hrs144.Checked == true) s_hrs = "22";

            if (Hrs168.Checked == true) s_hrs = "33";

            return s_hrs;
        }

        /// <summary>
        /// Stays null, so the null test in Dispose skips components.Dispose().
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormRemoteSatTxInt()
        {
            InitializeComponent();
        }

        private void help1_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed explicitly, because closing a ShowDialog form does not
            // dispose it.
            Form frm = new HelpStep1seventh();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Cancel has DialogResult.Cancel, which closes the dialog without any code here.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
        }

        private void FormRemoteSatTxInt_Load(object sender, EventArgs e)
        {

        }

        private void Done_Click(object sender, EventArgs e)
        {
        }
    }
}
