namespace GARTEZO
{
    partial class HelpMainMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpMainMenu));
            this.topic3 = new System.Windows.Forms.RichTextBox();
            this.topicSerPort = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.labelSerPort = new System.Windows.Forms.Label();
            this.SerPort = new System.Windows.Forms.ComboBox();
            this.ProgramGpsCollar = new System.Windows.Forms.Button();
            this.EraseData = new System.Windows.Forms.Button();
            this.DownloadData = new System.Windows.Forms.Button();
            this.labelProductModel = new System.Windows.Forms.Label();
            this.ProductModel = new System.Windows.Forms.ComboBox();
            this.topicProductModel = new System.Windows.Forms.RichTextBox();
            this.convertData = new System.Windows.Forms.Button();
            this.topicConvertData = new System.Windows.Forms.RichTextBox();
            this.Diagnostics = new System.Windows.Forms.Button();
            this.topic4 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // topic3
            // 
            this.topic3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topic3.Location = new System.Drawing.Point(353, 53);
            this.topic3.Name = "topic3";
            this.topic3.Size = new System.Drawing.Size(415, 65);
            this.topic3.TabIndex = 0;
            this.topic3.Text = resources.GetString("topic3.Text");
            // 
            // topicSerPort
            // 
            this.topicSerPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topicSerPort.Location = new System.Drawing.Point(17, 300);
            this.topicSerPort.Name = "topicSerPort";
            this.topicSerPort.Size = new System.Drawing.Size(318, 50);
            this.topicSerPort.TabIndex = 2;
            this.topicSerPort.Text = "Your computer will be scanned to find the available Serial Ports. They will be pla" +
    "ced on this list. Each time you open this software the Serial Port previously us" +
    "ed will be loaded here.";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Location = new System.Drawing.Point(354, 165);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(414, 47);
            this.richTextBox1.TabIndex = 4;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // richTextBox2
            // 
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox2.Location = new System.Drawing.Point(354, 259);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(415, 48);
            this.richTextBox2.TabIndex = 5;
            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // labelSerPort
            // 
            this.labelSerPort.AutoSize = true;
            this.labelSerPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerPort.ForeColor = System.Drawing.Color.Yellow;
            this.labelSerPort.Location = new System.Drawing.Point(54, 270);
            this.labelSerPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSerPort.Name = "labelSerPort";
            this.labelSerPort.Size = new System.Drawing.Size(94, 19);
            this.labelSerPort.TabIndex = 14;
            this.labelSerPort.Text = "Serial Port:";
            // 
            // SerPort
            // 
            this.SerPort.BackColor = System.Drawing.Color.Black;
            this.SerPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerPort.ForeColor = System.Drawing.Color.Lime;
            this.SerPort.FormattingEnabled = true;
            this.SerPort.Location = new System.Drawing.Point(168, 267);
            this.SerPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SerPort.Name = "SerPort";
            this.SerPort.Size = new System.Drawing.Size(114, 27);
            this.SerPort.TabIndex = 13;
            // 
            // ProgramGpsCollar
            // 
            this.ProgramGpsCollar.BackColor = System.Drawing.Color.Cyan;
            this.ProgramGpsCollar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgramGpsCollar.Location = new System.Drawing.Point(352, 11);
            this.ProgramGpsCollar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ProgramGpsCollar.Name = "ProgramGpsCollar";
            this.ProgramGpsCollar.Size = new System.Drawing.Size(189, 36);
            this.ProgramGpsCollar.TabIndex = 15;
            this.ProgramGpsCollar.Text = "Program Gps Collar";
            this.ProgramGpsCollar.UseVisualStyleBackColor = false;
            // 
            // EraseData
            // 
            this.EraseData.BackColor = System.Drawing.Color.Cyan;
            this.EraseData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EraseData.Location = new System.Drawing.Point(354, 217);
            this.EraseData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.EraseData.Name = "EraseData";
            this.EraseData.Size = new System.Drawing.Size(189, 36);
            this.EraseData.TabIndex = 17;
            this.EraseData.Text = "Erase Data/Program";
            this.EraseData.UseVisualStyleBackColor = false;
            // 
            // DownloadData
            // 
            this.DownloadData.BackColor = System.Drawing.Color.Cyan;
            this.DownloadData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DownloadData.Location = new System.Drawing.Point(353, 123);
            this.DownloadData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DownloadData.Name = "DownloadData";
            this.DownloadData.Size = new System.Drawing.Size(189, 36);
            this.DownloadData.TabIndex = 16;
            this.DownloadData.Text = "Download Data";
            this.DownloadData.UseVisualStyleBackColor = false;
            // 
            // labelProductModel
            // 
            this.labelProductModel.AutoSize = true;
            this.labelProductModel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductModel.ForeColor = System.Drawing.Color.Yellow;
            this.labelProductModel.Location = new System.Drawing.Point(13, 122);
            this.labelProductModel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProductModel.Name = "labelProductModel";
            this.labelProductModel.Size = new System.Drawing.Size(126, 19);
            this.labelProductModel.TabIndex = 26;
            this.labelProductModel.Text = "Product Model:";
            // 
            // ProductModel
            // 
            this.ProductModel.BackColor = System.Drawing.Color.Black;
            this.ProductModel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductModel.ForeColor = System.Drawing.Color.Lime;
            this.ProductModel.FormattingEnabled = true;
            this.ProductModel.Items.AddRange(new object[] {
            "Iridium G2110E"});
            this.ProductModel.Location = new System.Drawing.Point(159, 119);
            this.ProductModel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ProductModel.Name = "ProductModel";
            this.ProductModel.Size = new System.Drawing.Size(181, 27);
            this.ProductModel.TabIndex = 25;
            // 
            // topicProductModel
            // 
            this.topicProductModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topicProductModel.Location = new System.Drawing.Point(17, 156);
            this.topicProductModel.Name = "topicProductModel";
            this.topicProductModel.Size = new System.Drawing.Size(318, 56);
            this.topicProductModel.TabIndex = 27;
            this.topicProductModel.Text = "This software works for more than one model of iridium collars. You will need to " +
    "pick the correct model number to program the collar.";
            // 
            // convertData
            // 
            this.convertData.BackColor = System.Drawing.Color.Cyan;
            this.convertData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.convertData.Location = new System.Drawing.Point(354, 313);
            this.convertData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.convertData.Name = "convertData";
            this.convertData.Size = new System.Drawing.Size(189, 36);
            this.convertData.TabIndex = 28;
            this.convertData.Text = "Convert Data Format";
            this.convertData.UseVisualStyleBackColor = false;
            // 
            // topicConvertData
            // 
            this.topicConvertData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topicConvertData.Location = new System.Drawing.Point(354, 355);
            this.topicConvertData.Name = "topicConvertData";
            this.topicConvertData.Size = new System.Drawing.Size(415, 34);
            this.topicConvertData.TabIndex = 29;
            this.topicConvertData.Text = "This option gives you some choices for converting the data from your collars to o" +
    "ther formats.";
            // 
            // Diagnostics
            // 
            this.Diagnostics.BackColor = System.Drawing.Color.Cyan;
            this.Diagnostics.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diagnostics.Location = new System.Drawing.Point(354, 395);
            this.Diagnostics.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Diagnostics.Name = "Diagnostics";
            this.Diagnostics.Size = new System.Drawing.Size(189, 36);
            this.Diagnostics.TabIndex = 31;
            this.Diagnostics.Text = "Diagnostics";
            this.Diagnostics.UseVisualStyleBackColor = false;
            // 
            // topic4
            // 
            this.topic4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topic4.Location = new System.Drawing.Point(355, 437);
            this.topic4.Name = "topic4";
            this.topic4.Size = new System.Drawing.Size(414, 48);
            this.topic4.TabIndex = 30;
            this.topic4.Text = resources.GetString("topic4.Text");
            // 
            // HelpMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(789, 498);
            this.Controls.Add(this.Diagnostics);
            this.Controls.Add(this.topic4);
            this.Controls.Add(this.topicConvertData);
            this.Controls.Add(this.convertData);
            this.Controls.Add(this.topicProductModel);
            this.Controls.Add(this.labelProductModel);
            this.Controls.Add(this.ProductModel);
            this.Controls.Add(this.EraseData);
            this.Controls.Add(this.DownloadData);
            this.Controls.Add(this.ProgramGpsCollar);
            this.Controls.Add(this.labelSerPort);
            this.Controls.Add(this.SerPort);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.topicSerPort);
            this.Controls.Add(this.topic3);
            this.Name = "HelpMainMenu";
            this.ShowIcon = false;
            this.Text = "About this screen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox topic3;
        private System.Windows.Forms.RichTextBox topicSerPort;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Label labelSerPort;
        private System.Windows.Forms.ComboBox SerPort;
        private System.Windows.Forms.Button ProgramGpsCollar;
        private System.Windows.Forms.Button EraseData;
        private System.Windows.Forms.Button DownloadData;
        private System.Windows.Forms.Label labelProductModel;
        private System.Windows.Forms.ComboBox ProductModel;
        private System.Windows.Forms.RichTextBox topicProductModel;
        private System.Windows.Forms.Button convertData;
        private System.Windows.Forms.RichTextBox topicConvertData;
        private System.Windows.Forms.Button Diagnostics;
        private System.Windows.Forms.RichTextBox topic4;
    }
}
