/*
 * Asks the user to pick a remote mortality interval and returns it as a two-character code. Six
 * radio buttons share one group box, so checking one unchecks the others. The Load handler sets
 * the default choice. Done and Cancel close the dialog through their DialogResult values. The "?"
 * button opens a modal help form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    public class FormRemoteMortality : Form
    {
        /// <summary>
        /// Each later test overwrites s, but only one button in the group can be checked, so order
        /// does not matter. "No Mortality" or no checked button yields "00"; for example, a checked
        /// M08 returns "08".
        /// </summary>
        public string GetMort()
        {
            string s = "00";
            if (M04.Checked) s = "04";
            if (M06.Checked) s = "06";
            if (M08.Checked) s = "08";
            if (M10.Checked) s = "10";
            if (M12.Checked) s = "12";
            return s;
        }

        private System.ComponentModel.IContainer components = null;

        private Label labelTakesEffect;
        private GroupBox groupBoxMortInterval;
        private RadioButton M00;
        private RadioButton M04;
        private RadioButton M1440;
        private RadioButton M06;
        private RadioButton M08;
        private RadioButton M12;
        private RadioButton M10;
        private Button Cancel;
        private Button Done;
        private Button help1;

        public FormRemoteMortality()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Done carries DialogResult.OK, so a click closes the dialog with OK even though this
        /// handler is empty.
        /// </summary>
        private void Done_Click(object sender, EventArgs e)
        {
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Cancel has DialogResult.Cancel, so the dialog would close even without this call;
            // ShowDialog returns Cancel either way.
            this.Close();
        }

        private void FormRemoteMortality_Load(object sender, EventArgs e)
        {
            // Load runs after InitializeComponent, so this replaces the designer's default of M12
            // and the dialog opens on "No Mortality".
            this.M00.Checked = true;
        }

        private void help1_Click(object sender, EventArgs e)
        {
            
            Form frm = new HelpStep1fourth();
            // The help form is modal; a form shown with ShowDialog is not disposed on close, hence
            // the explicit Dispose.
            frm.ShowDialog();
            frm.Dispose();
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
            this.labelTakesEffect = new Label();
            this.groupBoxMortInterval = new GroupBox();
            this.help1 = new Button();
            this.M00 = new RadioButton();
            this.M04 = new RadioButton();
            this.M1440 = new RadioButton();
            this.M06 = new RadioButton();
            this.M08 = new RadioButton();
            this.M12 = new RadioButton();
            this.M10 = new RadioButton();
            this.Cancel = new Button();
            this.Done = new Button();
            this.groupBoxMortInterval.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTakesEffect
            // 
            this.labelTakesEffect.Font = new Font("Arial", 10F);
            this.labelTakesEffect.ForeColor = Color.Red;
            this.labelTakesEffect.Location = new Point(27, 282);
            this.labelTakesEffect.Margin = new Padding(4, 0, 4, 0);
            this.labelTakesEffect.Name = "labelTakesEffect";
            this.labelTakesEffect.Size = new Size(328, 84);
            this.labelTakesEffect.TabIndex = 314;
            this.labelTakesEffect.Text = "These mortality schedule changes will take effect after the next scheduled satellite transmission. The originally programmed schedule that you loaded into your collar will be ignored. ";
            // 
            // groupBoxMortInterval
            // 
            this.groupBoxMortInterval.Controls.Add(this.help1);
            this.groupBoxMortInterval.Controls.Add(this.labelTakesEffect);
            this.groupBoxMortInterval.Controls.Add(this.M00);
            this.groupBoxMortInterval.Controls.Add(this.M04);
            this.groupBoxMortInterval.Controls.Add(this.M1440);
            this.groupBoxMortInterval.Controls.Add(this.M06);
            this.groupBoxMortInterval.Controls.Add(this.M08);
            this.groupBoxMortInterval.Controls.Add(this.M12);
            this.groupBoxMortInterval.Controls.Add(this.M10);
            this.groupBoxMortInterval.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point);
            this.groupBoxMortInterval.ForeColor = Color.Red;
            this.groupBoxMortInterval.Location = new Point(28, 12);
            this.groupBoxMortInterval.Name = "groupBoxMortInterval";
            this.groupBoxMortInterval.Size = new Size(394, 391);
            this.groupBoxMortInterval.TabIndex = 315;
            this.groupBoxMortInterval.TabStop = false;
            this.groupBoxMortInterval.Text = "Mortality Schedule";
            // 
            // help1
            // 
            this.help1.BackColor = Color.White;
            this.help1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point);
            this.help1.ForeColor = Color.Black;
            this.help1.Location = new Point(360, 351);
            this.help1.Margin = new Padding(4, 3, 4, 3);
            this.help1.Name = "help1";
            this.help1.Size = new Size(27, 34);
            this.help1.TabIndex = 315;
            this.help1.Text = "?";
            this.help1.UseVisualStyleBackColor = false;
            this.help1.Click += new EventHandler(this.help1_Click);
            // 
            // M00
            // 
            this.M00.AutoSize = true;
            this.M00.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.M00.Location = new Point(16, 48);
            this.M00.Name = "M00";
            this.M00.Size = new Size(110, 20);
            this.M00.TabIndex = 312;
            this.M00.Text = "No Mortality";
            this.M00.UseVisualStyleBackColor = true;
            // 
            // M04
            // 
            this.M04.AutoSize = true;
            this.M04.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.M04.Location = new Point(16, 85);
            this.M04.Name = "M04";
            this.M04.Size = new Size(137, 20);
            this.M04.TabIndex = 311;
            this.M04.Text = "4 Hour Mortality";
            this.M04.UseVisualStyleBackColor = true;
            // 
            // M1440
            // 
            this.M1440.AutoSize = true;
            this.M1440.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.M1440.Location = new Point(16, 440);
            this.M1440.Name = "M1440";
            this.M1440.Size = new Size(237, 20);
            this.M1440.TabIndex = 307;
            this.M1440.Text = "Every 1440 minutes (24 hours)";
            this.M1440.UseVisualStyleBackColor = true;
            // 
            // M06
            // 
            this.M06.AutoSize = true;
            this.M06.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.M06.Location = new Point(16, 122);
            this.M06.Name = "M06";
            this.M06.Size = new Size(137, 20);
            this.M06.TabIndex = 269;
            this.M06.Text = "6 Hour Mortality";
            this.M06.UseVisualStyleBackColor = true;
            // 
            // M08
            // 
            this.M08.AutoSize = true;
            this.M08.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.M08.Location = new Point(16, 159);
            this.M08.Name = "M08";
            this.M08.Size = new Size(137, 20);
            this.M08.TabIndex = 268;
            this.M08.Text = "8 Hour Mortality";
            this.M08.UseVisualStyleBackColor = true;
            // 
            // M12
            // 
            this.M12.AutoSize = true;
            this.M12.Checked = true;
            this.M12.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.M12.Location = new Point(16, 233);
            this.M12.Name = "M12";
            this.M12.Size = new Size(145, 20);
            this.M12.TabIndex = 3;
            this.M12.TabStop = true;
            this.M12.Text = "12 Hour Mortality";
            this.M12.UseVisualStyleBackColor = true;
            // 
            // M10
            // 
            this.M10.AutoSize = true;
            this.M10.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.M10.Location = new Point(16, 196);
            this.M10.Name = "M10";
            this.M10.Size = new Size(145, 20);
            this.M10.TabIndex = 2;
            this.M10.Text = "10 Hour Mortality";
            this.M10.UseVisualStyleBackColor = true;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = Color.Red;
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point);
            this.Cancel.Location = new Point(28, 431);
            this.Cancel.Margin = new Padding(4, 3, 4, 3);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(115, 30);
            this.Cancel.TabIndex = 317;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // Done
            // 
            this.Done.BackColor = Color.Lime;
            this.Done.DialogResult = DialogResult.OK;
            this.Done.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point);
            this.Done.Location = new Point(307, 431);
            this.Done.Margin = new Padding(4, 3, 4, 3);
            this.Done.Name = "Done";
            this.Done.Size = new Size(115, 30);
            this.Done.TabIndex = 316;
            this.Done.Text = "Done";
            this.Done.UseVisualStyleBackColor = false;
            this.Done.Click += new EventHandler(this.Done_Click);
            // 
            // FormRemoteMortality
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(446, 482);
            this.ControlBox = false;
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Done);
            this.Controls.Add(this.groupBoxMortInterval);
            this.Name = "FormRemoteMortality";
            this.Text = "Changing Mortality Schedule Via Satellite";
            this.Load += new EventHandler(this.FormRemoteMortality_Load);
            this.groupBoxMortInterval.ResumeLayout(false);
            this.groupBoxMortInterval.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
