using System.Windows.Forms;

namespace GARTEZO
{
    public class FormPolygonText : Form
    {
        private System.ComponentModel.IContainer components;
        private RichTextBox richTextBox1;
        private Label label20;
        private Button Continue;

        public FormPolygonText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The polygon name becomes both the window caption and the heading label; the text is
        /// shown in the rich text box unchanged.
        /// </summary>
        public void fillPolygonText(string polygonText, string polygon)
        {
            this.Text = polygon;
            label20.Text = polygon;
            richTextBox1.Text = polygonText;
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
            this.richTextBox1 = new RichTextBox();
            this.label20 = new Label();
            this.Continue = new Button();
            this.SuspendLayout();
            
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(21, 53);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(600, 278);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            
            this.label20.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Yellow;
            this.label20.Location = new System.Drawing.Point(277, 19);
            this.label20.Margin = new Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 18);
            this.label20.TabIndex = 49;
            
            this.Continue.BackColor = System.Drawing.Color.Lime;
            this.Continue.DialogResult = DialogResult.OK;
            this.Continue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Continue.Location = new System.Drawing.Point(263, 343);
            this.Continue.Name = "Continue";
            this.Continue.Size = new System.Drawing.Size(115, 30);
            this.Continue.TabIndex = 1;
            this.Continue.Text = "Continue";
            this.Continue.UseVisualStyleBackColor = false;
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(642, 385);
            this.ControlBox = false;
            this.Controls.Add(this.Continue);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.richTextBox1);
            this.Name = "FormPolygonText";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }
    }
}
