/*
 * Shows a static help screen with a sample Activity Data group and an explanatory note. Its rich
 * text is read from the form's resources. The radio buttons have no handlers and nothing reads
 * them. The form has no members beyond its constructor, Dispose and the designer setup.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace GARTEZO
{
    public class HelpStep4third: Form
    {
        #region FormDesigner
        private System.ComponentModel.IContainer components = null;

        private Label labelActivityNote;
        private GroupBox groupBoxActivityData;
        private RadioButton FifteenMin;
        private RadioButton EntireTime;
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
            this.labelActivityNote = new Label();
            this.groupBoxActivityData = new GroupBox();
            this.FifteenMin = new RadioButton();
            this.EntireTime = new RadioButton();
            this.richTextBox1 = new RichTextBox();
            this.groupBoxActivityData.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelActivityNote
            // 
            this.labelActivityNote.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point);
            this.labelActivityNote.ForeColor = Color.Cyan;
            this.labelActivityNote.Location = new Point(33, 132);
            this.labelActivityNote.Margin = new Padding(4, 0, 4, 0);
            this.labelActivityNote.Name = "labelActivityNote";
            this.labelActivityNote.Size = new Size(173, 122);
            this.labelActivityNote.TabIndex = 271;
            this.labelActivityNote.Text = "Record activity data during the 15 minutes prior to the fix or during the entire time since the previous fix. Activity data is stored as a percent.";
            // 
            // groupBoxActivityData
            // 
            this.groupBoxActivityData.BackColor = Color.Black;
            this.groupBoxActivityData.BackgroundImageLayout = ImageLayout.None;
            this.groupBoxActivityData.Controls.Add(this.FifteenMin);
            this.groupBoxActivityData.Controls.Add(this.EntireTime);
            this.groupBoxActivityData.Font = new Font("Arial", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point);
            this.groupBoxActivityData.ForeColor = Color.Cyan;
            this.groupBoxActivityData.Location = new Point(11, 12);
            this.groupBoxActivityData.Margin = new Padding(4, 3, 4, 3);
            this.groupBoxActivityData.Name = "groupBoxActivityData";
            this.groupBoxActivityData.Padding = new Padding(4, 3, 4, 3);
            this.groupBoxActivityData.Size = new Size(203, 255);
            this.groupBoxActivityData.TabIndex = 272;
            this.groupBoxActivityData.TabStop = false;
            this.groupBoxActivityData.Text = "Activity Data";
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
            this.Controls.Add(this.labelActivityNote);
            this.Controls.Add(this.groupBoxActivityData);
            this.Name = "HelpStep4third";
            this.ShowIcon = false;
            this.Text = "About this screen";
            this.groupBoxActivityData.ResumeLayout(false);
            this.groupBoxActivityData.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
