using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace GARTEZO
{
    /// <summary>
    /// Help screen only; its radio buttons and text are not read back by any code here.
    /// </summary>
    public class HelpStep4third: Form
    {
        #region FormDesigner
        private System.ComponentModel.IContainer components = null;

        private Label label9;
        private GroupBox groupBoxStudyArea;
        private RadioButton FifteenMin;
        private RadioButton EntireTime;
        /// <summary>
        /// The help text comes from the form's resource file, so edit it there rather than in code.
        /// </summary>
        private RichTextBox richTextBox1;

        public HelpStep4third()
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HelpStep4third));
            this.label9 = new Label();
            this.groupBoxStudyArea = new GroupBox();
            this.FifteenMin = new RadioButton();
            this.EntireTime = new RadioButton();
            this.richTextBox1 = new RichTextBox();
            this.groupBoxStudyArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point);
            this.label9.ForeColor = Color.Cyan;
            this.label9.Location = new Point(33, 132);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(173, 122);
            this.label9.TabIndex = 271;
            this.label9.Text = "Record activity data during the 15 minutes prior to the fix or during the entire time since the previous fix. Activity data is stored as a percent.";
            // 
            // groupBoxStudyArea
            // 
            this.groupBoxStudyArea.BackColor = Color.Black;
            this.groupBoxStudyArea.BackgroundImageLayout = ImageLayout.None;
            this.groupBoxStudyArea.Controls.Add(this.FifteenMin);
            this.groupBoxStudyArea.Controls.Add(this.EntireTime);
            this.groupBoxStudyArea.Font = new Font("Arial", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point);
            this.groupBoxStudyArea.ForeColor = Color.Cyan;
            this.groupBoxStudyArea.Location = new Point(11, 12);
            this.groupBoxStudyArea.Margin = new Padding(4, 3, 4, 3);
            this.groupBoxStudyArea.Name = "groupBoxStudyArea";
            this.groupBoxStudyArea.Padding = new Padding(4, 3, 4, 3);
            this.groupBoxStudyArea.Size = new Size(203, 255);
            this.groupBoxStudyArea.TabIndex = 272;
            this.groupBoxStudyArea.TabStop = false;
            this.groupBoxStudyArea.Text = "Activity Data";
            // 
            // FifteenMin
            // 
            this.FifteenMin.AutoSize = true;
            this.FifteenMin.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.FifteenMin.ForeColor = Color.Cyan;
            this.FifteenMin.Location = new Point(9, 41);
            this.FifteenMin.Margin = new Padding(4, 3, 4, 3);
            this.FifteenMin.Name = "FifteenMin";
            this.FifteenMin.Size = new Size(179, 20);
            this.FifteenMin.TabIndex = 2;
            this.FifteenMin.TabStop = true;
            this.FifteenMin.Text = "15 minutes prior to fix";
            this.FifteenMin.UseVisualStyleBackColor = true;
            // 
            // EntireTime
            // 
            this.EntireTime.AutoSize = true;
            this.EntireTime.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.EntireTime.ForeColor = Color.Cyan;
            this.EntireTime.Location = new Point(9, 76);
            this.EntireTime.Margin = new Padding(4, 3, 4, 3);
            this.EntireTime.Name = "EntireTime";
            this.EntireTime.Size = new Size(189, 20);
            this.EntireTime.TabIndex = 4;
            this.EntireTime.TabStop = true;
            this.EntireTime.Text = "Time since previous fix";
            this.EntireTime.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = BorderStyle.FixedSingle;
            this.richTextBox1.Location = new Point(242, 53);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(241, 184);
            this.richTextBox1.TabIndex = 289;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // HelpStep4third
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(500, 281);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBoxStudyArea);
            this.Name = "HelpStep4third";
            this.ShowIcon = false;
            this.Text = "About this screen";
            this.groupBoxStudyArea.ResumeLayout(false);
            this.groupBoxStudyArea.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
