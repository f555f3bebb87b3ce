/*
 * Shows a polygon name as the caption and a heading above a rich text box holding its text;
 * Continue closes the dialog with DialogResult OK.
 */
using System.Windows.Forms;

namespace GARTEZO
{
    public class FormPolygonText : Form
    {
        private System.ComponentModel.IContainer components;
        private RichTextBox textVertices;
        private Label labelPolygon;
        private Button Continue;

        public FormPolygonText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before showing the dialog: polygon sets both the window title and the label,
        /// and polygonText replaces the box contents.
        /// </summary>
        public void fillPolygonText(string polygonText, string polygon)
        {
            this.Text = polygon;
            labelPolygon.Text = polygon;
            textVertices.Text = polygonText;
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
            this.textVertices = new RichTextBox();
            this.labelPolygon = new Label();
            this.Continue = new Button();
            this.SuspendLayout();
            
            this.textVertices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textVertices.Location = new System.Drawing.Point(21, 53);
            this.textVertices.Name = "textVertices";
            this.textVertices.Size = new System.Drawing.Size(600, 278);
            this.textVertices.TabIndex = 0;
            this.textVertices.Text = "";
            
            this.labelPolygon.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPolygon.ForeColor = System.Drawing.Color.Yellow;
            this.labelPolygon.Location = new System.Drawing.Point(277, 19);
            this.labelPolygon.Margin = new Padding(0);
            this.labelPolygon.Name = "labelPolygon";
            this.labelPolygon.Size = new System.Drawing.Size(88, 18);
            this.labelPolygon.TabIndex = 49;
            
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
            this.Controls.Add(this.labelPolygon);
            this.Controls.Add(this.textVertices);
            this.Name = "FormPolygonText";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }
    }
}
