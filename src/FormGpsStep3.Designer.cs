using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARTEZO
{
    public partial class FormGpsStep3 : Form
    {
        private int year, month;   // the month on show
        private bool IsDrag;       // right-click drag-select mode
        private Button All00, All15, All30, All45, ApplyChanges, EraseAll, NextMonth, PrevMonth;
        private Button Continue, Stress, WipeFixes, help1, help2;
        private CheckBox All, d00, d01, d02, d03, d04, d05, d06;
        private CheckBox d07, d08, d09, d10, d11, d12, d13, d14;
        private CheckBox d0015, d15, d16, d17, d18, d19, d20, d21;
        private CheckBox d22, d23, d0030, d0045, d0115, d0130, d0145, d0215;
        private CheckBox d0230, d0245, d0315, d0330, d0345, d0415, d0430, d0445;
        private CheckBox d0515, d0530, d0545, d0615, d0630, d0645, d0715, d0730;
        private CheckBox d0745, d0815, d0830, d0845, d0915, d0930, d0945, d1015;
        private CheckBox d1030, d1045, d1115, d1130, d1145, d1215, d1230, d1245;
        private CheckBox d1315, d1330, d1345, d1415, d1430, d1445, d1515, d1530;
        private CheckBox d1545, d1615, d1630, d1645, d1715, d1730, d1745, d1815;
        private CheckBox d1830, d1845, d1915, d1930, d1945, d2015, d2030, d2045;
        private CheckBox d2115, d2130, d2145, d2215, d2230, d2245, d2315, d2330;
        private CheckBox d2345;
        private Label Fri, Lab1, Lab2, Lab3, Lab4, Lab5, Lab6, Lab7;
        private Label Lab8, Lab9, Lab10, Lab11, Lab12, Lab13, Lab14, Lab15;
        private Label Lab16, Lab17, Lab18, Lab19, Lab20, Lab21, Lab22, Lab23;
        private Label Lab24, Lab25, Lab26, Lab27, Lab28, Lab29, Lab30, Lab31;
        private Label Lab32, Lab33, Lab34, Lab35, Lab36, Lab37, Lab38, Lab39;
        private Label Lab40, Lab41, Lab42, LabMonth, Mon, Note1, Note2, Sat;
        private Label Sun, Thu, Tues, Wed, FixChoices;

        public FormGpsStep3()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGpsStep3));
                this.Continue = new System.Windows.Forms.Button();
                this.FixChoices = new System.Windows.Forms.Label();
                this.d23 = new System.Windows.Forms.CheckBox();
                this.d22 = new System.Windows.Forms.CheckBox();
                this.d21 = new System.Windows.Forms.CheckBox();
                this.d20 = new System.Windows.Forms.CheckBox();
                this.d19 = new System.Windows.Forms.CheckBox();
                this.d18 = new System.Windows.Forms.CheckBox();
                this.d17 = new System.Windows.Forms.CheckBox();
                this.d16 = new System.Windows.Forms.CheckBox();
                this.d15 = new System.Windows.Forms.CheckBox();
                this.d14 = new System.Windows.Forms.CheckBox();
                this.d13 = new System.Windows.Forms.CheckBox();
                this.d12 = new System.Windows.Forms.CheckBox();
                this.d11 = new System.Windows.Forms.CheckBox();
                this.d10 = new System.Windows.Forms.CheckBox();
                this.d09 = new System.Windows.Forms.CheckBox();
                this.d08 = new System.Windows.Forms.CheckBox();
                this.d07 = new System.Windows.Forms.CheckBox();
                this.d06 = new System.Windows.Forms.CheckBox();
                this.d05 = new System.Windows.Forms.CheckBox();
                this.d04 = new System.Windows.Forms.CheckBox();
                this.d03 = new System.Windows.Forms.CheckBox();
                this.d02 = new System.Windows.Forms.CheckBox();
                this.d01 = new System.Windows.Forms.CheckBox();
                this.d00 = new System.Windows.Forms.CheckBox();
                this.d2315 = new System.Windows.Forms.CheckBox();
                this.d2215 = new System.Windows.Forms.CheckBox();
                this.d2115 = new System.Windows.Forms.CheckBox();
                this.d2015 = new System.Windows.Forms.CheckBox();
                this.d1915 = new System.Windows.Forms.CheckBox();
                this.d1815 = new System.Windows.Forms.CheckBox();
                this.d1715 = new System.Windows.Forms.CheckBox();
                this.d1615 = new System.Windows.Forms.CheckBox();
                this.d1515 = new System.Windows.Forms.CheckBox();
                this.d1415 = new System.Windows.Forms.CheckBox();
                this.d1315 = new System.Windows.Forms.CheckBox();
                this.d1215 = new System.Windows.Forms.CheckBox();
                this.d1115 = new System.Windows.Forms.CheckBox();
                this.d1015 = new System.Windows.Forms.CheckBox();
                this.d0915 = new System.Windows.Forms.CheckBox();
                this.d0815 = new System.Windows.Forms.CheckBox();
                this.d0715 = new System.Windows.Forms.CheckBox();
                this.d0615 = new System.Windows.Forms.CheckBox();
                this.d0515 = new System.Windows.Forms.CheckBox();
                this.d0415 = new System.Windows.Forms.CheckBox();
                this.d0315 = new System.Windows.Forms.CheckBox();
                this.d0215 = new System.Windows.Forms.CheckBox();
                this.d0115 = new System.Windows.Forms.CheckBox();
                this.d0015 = new System.Windows.Forms.CheckBox();
                this.d2345 = new System.Windows.Forms.CheckBox();
                this.d2245 = new System.Windows.Forms.CheckBox();
                this.d2145 = new System.Windows.Forms.CheckBox();
                this.d2045 = new System.Windows.Forms.CheckBox();
                this.d1945 = new System.Windows.Forms.CheckBox();
                this.d1845 = new System.Windows.Forms.CheckBox();
                this.d1745 = new System.Windows.Forms.CheckBox();
                this.d1645 = new System.Windows.Forms.CheckBox();
                this.d1545 = new System.Windows.Forms.CheckBox();
                this.d1445 = new System.Windows.Forms.CheckBox();
                this.d1345 = new System.Windows.Forms.CheckBox();
                this.d1245 = new System.Windows.Forms.CheckBox();
                this.d1145 = new System.Windows.Forms.CheckBox();
                this.d1045 = new System.Windows.Forms.CheckBox();
                this.d0945 = new System.Windows.Forms.CheckBox();
                this.d0845 = new System.Windows.Forms.CheckBox();
                this.d0745 = new System.Windows.Forms.CheckBox();
                this.d0645 = new System.Windows.Forms.CheckBox();
                this.d0545 = new System.Windows.Forms.CheckBox();
                this.d0445 = new System.Windows.Forms.CheckBox();
                this.d0345 = new System.Windows.Forms.CheckBox();
                this.d0245 = new System.Windows.Forms.CheckBox();
                this.d0145 = new System.Windows.Forms.CheckBox();
                this.d0045 = new System.Windows.Forms.CheckBox();
                this.d2330 = new System.Windows.Forms.CheckBox();
                this.d2230 = new System.Windows.Forms.CheckBox();
                this.d2130 = new System.Windows.Forms.CheckBox();
                this.d2030 = new System.Windows.Forms.CheckBox();
                this.d1930 = new System.Windows.Forms.CheckBox();
                this.d1830 = new System.Windows.Forms.CheckBox();
                this.d1730 = new System.Windows.Forms.CheckBox();
                this.d1630 = new System.Windows.Forms.CheckBox();
                this.d1530 = new System.Windows.Forms.CheckBox();
                this.d1430 = new System.Windows.Forms.CheckBox();
                this.d1330 = new System.Windows.Forms.CheckBox();
                this.d1230 = new System.Windows.Forms.CheckBox();
                this.d1130 = new System.Windows.Forms.CheckBox();
                this.d1030 = new System.Windows.Forms.CheckBox();
                this.d0930 = new System.Windows.Forms.CheckBox();
                this.d0830 = new System.Windows.Forms.CheckBox();
                this.d0730 = new System.Windows.Forms.CheckBox();
                this.d0630 = new System.Windows.Forms.CheckBox();
                this.d0530 = new System.Windows.Forms.CheckBox();
                this.d0430 = new System.Windows.Forms.CheckBox();
                this.d0330 = new System.Windows.Forms.CheckBox();
                this.d0230 = new System.Windows.Forms.CheckBox();
                this.d0130 = new System.Windows.Forms.CheckBox();
                this.d0030 = new System.Windows.Forms.CheckBox();
                this.All = new System.Windows.Forms.CheckBox();
                this.Lab15 = new System.Windows.Forms.Label();
                this.Lab16 = new System.Windows.Forms.Label();
                this.Lab23 = new System.Windows.Forms.Label();
                this.Lab22 = new System.Windows.Forms.Label();
                this.Lab37 = new System.Windows.Forms.Label();
                this.Lab36 = new System.Windows.Forms.Label();
                this.Lab30 = new System.Windows.Forms.Label();
                this.Lab29 = new System.Windows.Forms.Label();
                this.Lab39 = new System.Windows.Forms.Label();
                this.Lab38 = new System.Windows.Forms.Label();
                this.Lab32 = new System.Windows.Forms.Label();
                this.Lab31 = new System.Windows.Forms.Label();
                this.Lab25 = new System.Windows.Forms.Label();
                this.Lab24 = new System.Windows.Forms.Label();
                this.Lab18 = new System.Windows.Forms.Label();
                this.Lab17 = new System.Windows.Forms.Label();
                this.Lab42 = new System.Windows.Forms.Label();
                this.Lab41 = new System.Windows.Forms.Label();
                this.Lab35 = new System.Windows.Forms.Label();
                this.Lab34 = new System.Windows.Forms.Label();
                this.Lab28 = new System.Windows.Forms.Label();
                this.Lab27 = new System.Windows.Forms.Label();
                this.Lab21 = new System.Windows.Forms.Label();
                this.Lab20 = new System.Windows.Forms.Label();
                this.Lab40 = new System.Windows.Forms.Label();
                this.Lab33 = new System.Windows.Forms.Label();
                this.Lab26 = new System.Windows.Forms.Label();
                this.Lab19 = new System.Windows.Forms.Label();
                this.Lab14 = new System.Windows.Forms.Label();
                this.Lab13 = new System.Windows.Forms.Label();
                this.Lab7 = new System.Windows.Forms.Label();
                this.Lab6 = new System.Windows.Forms.Label();
                this.Lab12 = new System.Windows.Forms.Label();
                this.Lab5 = new System.Windows.Forms.Label();
                this.Lab11 = new System.Windows.Forms.Label();
                this.Lab10 = new System.Windows.Forms.Label();
                this.Lab4 = new System.Windows.Forms.Label();
                this.Lab3 = new System.Windows.Forms.Label();
                this.Lab9 = new System.Windows.Forms.Label();
                this.Lab8 = new System.Windows.Forms.Label();
                this.Lab2 = new System.Windows.Forms.Label();
                this.Lab1 = new System.Windows.Forms.Label();
                this.LabMonth = new System.Windows.Forms.Label();
                this.Sun = new System.Windows.Forms.Label();
                this.Mon = new System.Windows.Forms.Label();
                this.Tues = new System.Windows.Forms.Label();
                this.Wed = new System.Windows.Forms.Label();
                this.Thu = new System.Windows.Forms.Label();
                this.Fri = new System.Windows.Forms.Label();
                this.Sat = new System.Windows.Forms.Label();
                this.NextMonth = new System.Windows.Forms.Button();
                this.PrevMonth = new System.Windows.Forms.Button();
                this.All00 = new System.Windows.Forms.Button();
                this.All15 = new System.Windows.Forms.Button();
                this.All45 = new System.Windows.Forms.Button();
                this.All30 = new System.Windows.Forms.Button();
                this.ApplyChanges = new System.Windows.Forms.Button();
                this.Note1 = new System.Windows.Forms.Label();
                this.Note2 = new System.Windows.Forms.Label();
                this.WipeFixes = new System.Windows.Forms.Button();
                this.EraseAll = new System.Windows.Forms.Button();
                this.help1 = new System.Windows.Forms.Button();
                this.help2 = new System.Windows.Forms.Button();
                this.Stress = new System.Windows.Forms.Button();
                this.SuspendLayout();
                // 
                // Continue
                // 
                this.Continue.BackColor = System.Drawing.Color.Lime;
                this.Continue.DialogResult = System.Windows.Forms.DialogResult.No;
                this.Continue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Continue.Location = new System.Drawing.Point(716, 437);
                this.Continue.Name = "Continue";
                this.Continue.Size = new System.Drawing.Size(98, 30);
                this.Continue.TabIndex = 15;
                this.Continue.Text = "Continue";
                this.Continue.UseVisualStyleBackColor = false;
                this.Continue.Click += new System.EventHandler(this.Continue_Click);
                // 
                // FixChoices
                // 
                this.FixChoices.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.FixChoices.ForeColor = System.Drawing.Color.Yellow;
                this.FixChoices.Location = new System.Drawing.Point(109, 2);
                this.FixChoices.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.FixChoices.Name = "FixChoices";
                this.FixChoices.Size = new System.Drawing.Size(99, 18);
                this.FixChoices.TabIndex = 47;
                this.FixChoices.Text = "Fix Choices";
                this.FixChoices.DoubleClick += new System.EventHandler(this.FixChoices_DoubleClick);
                // 
                // d23
                // 
                this.d23.AutoSize = true;
                this.d23.ForeColor = System.Drawing.Color.Yellow;
                this.d23.Location = new System.Drawing.Point(21, 424);
                this.d23.Name = "d23";
                this.d23.Size = new System.Drawing.Size(59, 20);
                this.d23.TabIndex = 153;
                this.d23.Text = "23:00";
                this.d23.UseVisualStyleBackColor = true;
                // 
                // d22
                // 
                this.d22.AutoSize = true;
                this.d22.ForeColor = System.Drawing.Color.Yellow;
                this.d22.Location = new System.Drawing.Point(21, 406);
                this.d22.Name = "d22";
                this.d22.Size = new System.Drawing.Size(59, 20);
                this.d22.TabIndex = 152;
                this.d22.Text = "22:00";
                this.d22.UseVisualStyleBackColor = true;
                // 
                // d21
                // 
                this.d21.AutoSize = true;
                this.d21.ForeColor = System.Drawing.Color.Yellow;
                this.d21.Location = new System.Drawing.Point(21, 389);
                this.d21.Name = "d21";
                this.d21.Size = new System.Drawing.Size(59, 20);
                this.d21.TabIndex = 151;
                this.d21.Text = "21:00";
                this.d21.UseVisualStyleBackColor = true;
                // 
                // d20
                // 
                this.d20.AutoSize = true;
                this.d20.ForeColor = System.Drawing.Color.Yellow;
                this.d20.Location = new System.Drawing.Point(21, 372);
                this.d20.Name = "d20";
                this.d20.Size = new System.Drawing.Size(59, 20);
                this.d20.TabIndex = 150;
                this.d20.Text = "20:00";
                this.d20.UseVisualStyleBackColor = true;
                // 
                // d19
                // 
                this.d19.AutoSize = true;
                this.d19.ForeColor = System.Drawing.Color.Yellow;
                this.d19.Location = new System.Drawing.Point(21, 354);
                this.d19.Name = "d19";
                this.d19.Size = new System.Drawing.Size(59, 20);
                this.d19.TabIndex = 149;
                this.d19.Text = "19:00";
                this.d19.UseVisualStyleBackColor = true;
                // 
                // d18
                // 
                this.d18.AutoSize = true;
                this.d18.ForeColor = System.Drawing.Color.Yellow;
                this.d18.Location = new System.Drawing.Point(21, 338);
                this.d18.Name = "d18";
                this.d18.Size = new System.Drawing.Size(59, 20);
                this.d18.TabIndex = 148;
                this.d18.Text = "18:00";
                this.d18.UseVisualStyleBackColor = true;
                // 
                // d17
                // 
                this.d17.AutoSize = true;
                this.d17.ForeColor = System.Drawing.Color.Yellow;
                this.d17.Location = new System.Drawing.Point(21, 321);
                this.d17.Name = "d17";
                this.d17.Size = new System.Drawing.Size(59, 20);
                this.d17.TabIndex = 147;
                this.d17.Text = "17:00";
                this.d17.UseVisualStyleBackColor = true;
                // 
                // d16
                // 
                this.d16.AutoSize = true;
                this.d16.ForeColor = System.Drawing.Color.Yellow;
                this.d16.Location = new System.Drawing.Point(21, 303);
                this.d16.Name = "d16";
                this.d16.Size = new System.Drawing.Size(59, 20);
                this.d16.TabIndex = 146;
                this.d16.Text = "16:00";
                this.d16.UseVisualStyleBackColor = true;
                // 
                // d15
                // 
                this.d15.AutoSize = true;
                this.d15.ForeColor = System.Drawing.Color.Yellow;
                this.d15.Location = new System.Drawing.Point(21, 286);
                this.d15.Name = "d15";
                this.d15.Size = new System.Drawing.Size(59, 20);
                this.d15.TabIndex = 145;
                this.d15.Text = "15:00";
                this.d15.UseVisualStyleBackColor = true;
                // 
                // d14
                // 
                this.d14.AutoSize = true;
                this.d14.ForeColor = System.Drawing.Color.Yellow;
                this.d14.Location = new System.Drawing.Point(21, 268);
                this.d14.Name = "d14";
                this.d14.Size = new System.Drawing.Size(59, 20);
                this.d14.TabIndex = 144;
                this.d14.Text = "14:00";
                this.d14.UseVisualStyleBackColor = true;
                // 
                // d13
                // 
                this.d13.AutoSize = true;
                this.d13.ForeColor = System.Drawing.Color.Yellow;
                this.d13.Location = new System.Drawing.Point(21, 251);
                this.d13.Name = "d13";
                this.d13.Size = new System.Drawing.Size(59, 20);
                this.d13.TabIndex = 143;
                this.d13.Text = "13:00";
                this.d13.UseVisualStyleBackColor = true;
                // 
                // d12
                // 
                this.d12.AutoSize = true;
                this.d12.ForeColor = System.Drawing.Color.Yellow;
                this.d12.Location = new System.Drawing.Point(21, 233);
                this.d12.Name = "d12";
                this.d12.Size = new System.Drawing.Size(59, 20);
                this.d12.TabIndex = 142;
                this.d12.Text = "12:00";
                this.d12.UseVisualStyleBackColor = true;
                // 
                // d11
                // 
                this.d11.AutoSize = true;
                this.d11.ForeColor = System.Drawing.Color.Yellow;
                this.d11.Location = new System.Drawing.Point(21, 216);
                this.d11.Name = "d11";
                this.d11.Size = new System.Drawing.Size(58, 20);
                this.d11.TabIndex = 141;
                this.d11.Text = "11:00";
                this.d11.UseVisualStyleBackColor = true;
                // 
                // d10
                // 
                this.d10.AutoSize = true;
                this.d10.ForeColor = System.Drawing.Color.Yellow;
                this.d10.Location = new System.Drawing.Point(21, 198);
                this.d10.Name = "d10";
                this.d10.Size = new System.Drawing.Size(59, 20);
                this.d10.TabIndex = 140;
                this.d10.Text = "10:00";
                this.d10.UseVisualStyleBackColor = true;
                // 
                // d09
                // 
                this.d09.AutoSize = true;
                this.d09.ForeColor = System.Drawing.Color.Yellow;
                this.d09.Location = new System.Drawing.Point(21, 181);
                this.d09.Name = "d09";
                this.d09.Size = new System.Drawing.Size(59, 20);
                this.d09.TabIndex = 139;
                this.d09.Text = "09:00";
                this.d09.UseVisualStyleBackColor = true;
                // 
                // d08
                // 
                this.d08.AutoSize = true;
                this.d08.ForeColor = System.Drawing.Color.Yellow;
                this.d08.Location = new System.Drawing.Point(21, 164);
                this.d08.Name = "d08";
                this.d08.Size = new System.Drawing.Size(59, 20);
                this.d08.TabIndex = 138;
                this.d08.Text = "08:00";
                this.d08.UseVisualStyleBackColor = true;
                // 
                // d07
                // 
                this.d07.AutoSize = true;
                this.d07.ForeColor = System.Drawing.Color.Yellow;
                this.d07.Location = new System.Drawing.Point(21, 146);
                this.d07.Name = "d07";
                this.d07.Size = new System.Drawing.Size(59, 20);
                this.d07.TabIndex = 137;
                this.d07.Text = "07:00";
                this.d07.UseVisualStyleBackColor = true;
                // 
                // d06
                // 
                this.d06.AutoSize = true;
                this.d06.ForeColor = System.Drawing.Color.Yellow;
                this.d06.Location = new System.Drawing.Point(21, 130);
                this.d06.Name = "d06";
                this.d06.Size = new System.Drawing.Size(59, 20);
                this.d06.TabIndex = 136;
                this.d06.Text = "06:00";
                this.d06.UseVisualStyleBackColor = true;
                // 
                // d05
                // 
                this.d05.AutoSize = true;
                this.d05.ForeColor = System.Drawing.Color.Yellow;
                this.d05.Location = new System.Drawing.Point(21, 113);
                this.d05.Name = "d05";
                this.d05.Size = new System.Drawing.Size(59, 20);
                this.d05.TabIndex = 135;
                this.d05.Text = "05:00";
                this.d05.UseVisualStyleBackColor = true;
                // 
                // d04
                // 
                this.d04.AutoSize = true;
                this.d04.ForeColor = System.Drawing.Color.Yellow;
                this.d04.Location = new System.Drawing.Point(21, 95);
                this.d04.Name = "d04";
                this.d04.Size = new System.Drawing.Size(59, 20);
                this.d04.TabIndex = 134;
                this.d04.Text = "04:00";
                this.d04.UseVisualStyleBackColor = true;
                // 
                // d03
                // 
                this.d03.AutoSize = true;
                this.d03.ForeColor = System.Drawing.Color.Yellow;
                this.d03.Location = new System.Drawing.Point(21, 78);
                this.d03.Name = "d03";
                this.d03.Size = new System.Drawing.Size(59, 20);
                this.d03.TabIndex = 133;
                this.d03.Text = "03:00";
                this.d03.UseVisualStyleBackColor = true;
                // 
                // d02
                // 
                this.d02.AutoSize = true;
                this.d02.ForeColor = System.Drawing.Color.Yellow;
                this.d02.Location = new System.Drawing.Point(21, 60);
                this.d02.Name = "d02";
                this.d02.Size = new System.Drawing.Size(59, 20);
                this.d02.TabIndex = 132;
                this.d02.Text = "02:00";
                this.d02.UseVisualStyleBackColor = true;
                // 
                // d01
                // 
                this.d01.AutoSize = true;
                this.d01.ForeColor = System.Drawing.Color.Yellow;
                this.d01.Location = new System.Drawing.Point(21, 43);
                this.d01.Name = "d01";
                this.d01.Size = new System.Drawing.Size(59, 20);
                this.d01.TabIndex = 131;
                this.d01.Text = "01:00";
                this.d01.UseVisualStyleBackColor = true;
                // 
                // d00
                // 
                this.d00.AutoSize = true;
                this.d00.ForeColor = System.Drawing.Color.Yellow;
                this.d00.Location = new System.Drawing.Point(21, 25);
                this.d00.Name = "d00";
                this.d00.Size = new System.Drawing.Size(59, 20);
                this.d00.TabIndex = 130;
                this.d00.Text = "00:00";
                this.d00.UseVisualStyleBackColor = true;
                // 
                // d2315
                // 
                this.d2315.AutoSize = true;
                this.d2315.ForeColor = System.Drawing.Color.Yellow;
                this.d2315.Location = new System.Drawing.Point(98, 424);
                this.d2315.Name = "d2315";
                this.d2315.Size = new System.Drawing.Size(59, 20);
                this.d2315.TabIndex = 177;
                this.d2315.Text = "23:15";
                this.d2315.UseVisualStyleBackColor = true;
                // 
                // d2215
                // 
                this.d2215.AutoSize = true;
                this.d2215.ForeColor = System.Drawing.Color.Yellow;
                this.d2215.Location = new System.Drawing.Point(98, 406);
                this.d2215.Name = "d2215";
                this.d2215.Size = new System.Drawing.Size(59, 20);
                this.d2215.TabIndex = 176;
                this.d2215.Text = "22:15";
                this.d2215.UseVisualStyleBackColor = true;
                // 
                // d2115
                // 
                this.d2115.AutoSize = true;
                this.d2115.ForeColor = System.Drawing.Color.Yellow;
                this.d2115.Location = new System.Drawing.Point(98, 389);
                this.d2115.Name = "d2115";
                this.d2115.Size = new System.Drawing.Size(59, 20);
                this.d2115.TabIndex = 175;
                this.d2115.Text = "21:15";
                this.d2115.UseVisualStyleBackColor = true;
                // 
                // d2015
                // 
                this.d2015.AutoSize = true;
                this.d2015.ForeColor = System.Drawing.Color.Yellow;
                this.d2015.Location = new System.Drawing.Point(98, 372);
                this.d2015.Name = "d2015";
                this.d2015.Size = new System.Drawing.Size(59, 20);
                this.d2015.TabIndex = 174;
                this.d2015.Text = "20:15";
                this.d2015.UseVisualStyleBackColor = true;
                // 
                // d1915
                // 
                this.d1915.AutoSize = true;
                this.d1915.ForeColor = System.Drawing.Color.Yellow;
                this.d1915.Location = new System.Drawing.Point(98, 354);
                this.d1915.Name = "d1915";
                this.d1915.Size = new System.Drawing.Size(59, 20);
                this.d1915.TabIndex = 173;
                this.d1915.Text = "19:15";
                this.d1915.UseVisualStyleBackColor = true;
                // 
                // d1815
                // 
                this.d1815.AutoSize = true;
                this.d1815.ForeColor = System.Drawing.Color.Yellow;
                this.d1815.Location = new System.Drawing.Point(98, 338);
                this.d1815.Name = "d1815";
                this.d1815.Size = new System.Drawing.Size(59, 20);
                this.d1815.TabIndex = 172;
                this.d1815.Text = "18:15";
                this.d1815.UseVisualStyleBackColor = true;
                // 
                // d1715
                // 
                this.d1715.AutoSize = true;
                this.d1715.ForeColor = System.Drawing.Color.Yellow;
                this.d1715.Location = new System.Drawing.Point(98, 321);
                this.d1715.Name = "d1715";
                this.d1715.Size = new System.Drawing.Size(59, 20);
                this.d1715.TabIndex = 171;
                this.d1715.Text = "17:15";
                this.d1715.UseVisualStyleBackColor = true;
                // 
                // d1615
                // 
                this.d1615.AutoSize = true;
                this.d1615.ForeColor = System.Drawing.Color.Yellow;
                this.d1615.Location = new System.Drawing.Point(98, 303);
                this.d1615.Name = "d1615";
                this.d1615.Size = new System.Drawing.Size(59, 20);
                this.d1615.TabIndex = 170;
                this.d1615.Text = "16:15";
                this.d1615.UseVisualStyleBackColor = true;
                // 
                // d1515
                // 
                this.d1515.AutoSize = true;
                this.d1515.ForeColor = System.Drawing.Color.Yellow;
                this.d1515.Location = new System.Drawing.Point(98, 286);
                this.d1515.Name = "d1515";
                this.d1515.Size = new System.Drawing.Size(59, 20);
                this.d1515.TabIndex = 169;
                this.d1515.Text = "15:15";
                this.d1515.UseVisualStyleBackColor = true;
                // 
                // d1415
                // 
                this.d1415.AutoSize = true;
                this.d1415.ForeColor = System.Drawing.Color.Yellow;
                this.d1415.Location = new System.Drawing.Point(98, 268);
                this.d1415.Name = "d1415";
                this.d1415.Size = new System.Drawing.Size(59, 20);
                this.d1415.TabIndex = 168;
                this.d1415.Text = "14:15";
                this.d1415.UseVisualStyleBackColor = true;
                // 
                // d1315
                // 
                this.d1315.AutoSize = true;
                this.d1315.ForeColor = System.Drawing.Color.Yellow;
                this.d1315.Location = new System.Drawing.Point(98, 251);
                this.d1315.Name = "d1315";
                this.d1315.Size = new System.Drawing.Size(59, 20);
                this.d1315.TabIndex = 167;
                this.d1315.Text = "13:15";
                this.d1315.UseVisualStyleBackColor = true;
                // 
                // d1215
                // 
                this.d1215.AutoSize = true;
                this.d1215.ForeColor = System.Drawing.Color.Yellow;
                this.d1215.Location = new System.Drawing.Point(98, 233);
                this.d1215.Name = "d1215";
                this.d1215.Size = new System.Drawing.Size(59, 20);
                this.d1215.TabIndex = 166;
                this.d1215.Text = "12:15";
                this.d1215.UseVisualStyleBackColor = true;
                // 
                // d1115
                // 
                this.d1115.AutoSize = true;
                this.d1115.ForeColor = System.Drawing.Color.Yellow;
                this.d1115.Location = new System.Drawing.Point(98, 216);
                this.d1115.Name = "d1115";
                this.d1115.Size = new System.Drawing.Size(58, 20);
                this.d1115.TabIndex = 165;
                this.d1115.Text = "11:15";
                this.d1115.UseVisualStyleBackColor = true;
                // 
                // d1015
                // 
                this.d1015.AutoSize = true;
                this.d1015.ForeColor = System.Drawing.Color.Yellow;
                this.d1015.Location = new System.Drawing.Point(98, 198);
                this.d1015.Name = "d1015";
                this.d1015.Size = new System.Drawing.Size(59, 20);
                this.d1015.TabIndex = 164;
                this.d1015.Text = "10:15";
                this.d1015.UseVisualStyleBackColor = true;
                // 
                // d0915
                // 
                this.d0915.AutoSize = true;
                this.d0915.ForeColor = System.Drawing.Color.Yellow;
                this.d0915.Location = new System.Drawing.Point(98, 181);
                this.d0915.Name = "d0915";
                this.d0915.Size = new System.Drawing.Size(59, 20);
                this.d0915.TabIndex = 163;
                this.d0915.Text = "09:15";
                this.d0915.UseVisualStyleBackColor = true;
                // 
                // d0815
                // 
                this.d0815.AutoSize = true;
                this.d0815.ForeColor = System.Drawing.Color.Yellow;
                this.d0815.Location = new System.Drawing.Point(98, 164);
                this.d0815.Name = "d0815";
                this.d0815.Size = new System.Drawing.Size(59, 20);
                this.d0815.TabIndex = 162;
                this.d0815.Text = "08:15";
                this.d0815.UseVisualStyleBackColor = true;
                // 
                // d0715
                // 
                this.d0715.AutoSize = true;
                this.d0715.ForeColor = System.Drawing.Color.Yellow;
                this.d0715.Location = new System.Drawing.Point(98, 146);
                this.d0715.Name = "d0715";
                this.d0715.Size = new System.Drawing.Size(59, 20);
                this.d0715.TabIndex = 161;
                this.d0715.Text = "07:15";
                this.d0715.UseVisualStyleBackColor = true;
                // 
                // d0615
                // 
                this.d0615.AutoSize = true;
                this.d0615.ForeColor = System.Drawing.Color.Yellow;
                this.d0615.Location = new System.Drawing.Point(98, 130);
                this.d0615.Name = "d0615";
                this.d0615.Size = new System.Drawing.Size(59, 20);
                this.d0615.TabIndex = 160;
                this.d0615.Text = "06:15";
                this.d0615.UseVisualStyleBackColor = true;
                // 
                // d0515
                // 
                this.d0515.AutoSize = true;
                this.d0515.ForeColor = System.Drawing.Color.Yellow;
                this.d0515.Location = new System.Drawing.Point(98, 113);
                this.d0515.Name = "d0515";
                this.d0515.Size = new System.Drawing.Size(59, 20);
                this.d0515.TabIndex = 159;
                this.d0515.Text = "05:15";
                this.d0515.UseVisualStyleBackColor = true;
                // 
                // d0415
                // 
                this.d0415.AutoSize = true;
                this.d0415.ForeColor = System.Drawing.Color.Yellow;
                this.d0415.Location = new System.Drawing.Point(98, 95);
                this.d0415.Name = "d0415";
                this.d0415.Size = new System.Drawing.Size(59, 20);
                this.d0415.TabIndex = 158;
                this.d0415.Text = "04:15";
                this.d0415.UseVisualStyleBackColor = true;
                // 
                // d0315
                // 
                this.d0315.AutoSize = true;
                this.d0315.ForeColor = System.Drawing.Color.Yellow;
                this.d0315.Location = new System.Drawing.Point(98, 78);
                this.d0315.Name = "d0315";
                this.d0315.Size = new System.Drawing.Size(59, 20);
                this.d0315.TabIndex = 157;
                this.d0315.Text = "03:15";
                this.d0315.UseVisualStyleBackColor = true;
                // 
                // d0215
                // 
                this.d0215.AutoSize = true;
                this.d0215.ForeColor = System.Drawing.Color.Yellow;
                this.d0215.Location = new System.Drawing.Point(98, 60);
                this.d0215.Name = "d0215";
                this.d0215.Size = new System.Drawing.Size(59, 20);
                this.d0215.TabIndex = 156;
                this.d0215.Text = "02:15";
                this.d0215.UseVisualStyleBackColor = true;
                // 
                // d0115
                // 
                this.d0115.AutoSize = true;
                this.d0115.ForeColor = System.Drawing.Color.Yellow;
                this.d0115.Location = new System.Drawing.Point(98, 43);
                this.d0115.Name = "d0115";
                this.d0115.Size = new System.Drawing.Size(59, 20);
                this.d0115.TabIndex = 155;
                this.d0115.Text = "01:15";
                this.d0115.UseVisualStyleBackColor = true;
                // 
                // d0015
                // 
                this.d0015.AutoSize = true;
                this.d0015.ForeColor = System.Drawing.Color.Yellow;
                this.d0015.Location = new System.Drawing.Point(98, 25);
                this.d0015.Name = "d0015";
                this.d0015.Size = new System.Drawing.Size(59, 20);
                this.d0015.TabIndex = 154;
                this.d0015.Text = "00:15";
                this.d0015.UseVisualStyleBackColor = true;
                // 
                // d2345
                // 
                this.d2345.AutoSize = true;
                this.d2345.ForeColor = System.Drawing.Color.Yellow;
                this.d2345.Location = new System.Drawing.Point(256, 424);
                this.d2345.Name = "d2345";
                this.d2345.Size = new System.Drawing.Size(59, 20);
                this.d2345.TabIndex = 225;
                this.d2345.Text = "23:45";
                this.d2345.UseVisualStyleBackColor = true;
                // 
                // d2245
                // 
                this.d2245.AutoSize = true;
                this.d2245.ForeColor = System.Drawing.Color.Yellow;
                this.d2245.Location = new System.Drawing.Point(256, 406);
                this.d2245.Name = "d2245";
                this.d2245.Size = new System.Drawing.Size(59, 20);
                this.d2245.TabIndex = 224;
                this.d2245.Text = "22:45";
                this.d2245.UseVisualStyleBackColor = true;
                // 
                // d2145
                // 
                this.d2145.AutoSize = true;
                this.d2145.ForeColor = System.Drawing.Color.Yellow;
                this.d2145.Location = new System.Drawing.Point(256, 389);
                this.d2145.Name = "d2145";
                this.d2145.Size = new System.Drawing.Size(59, 20);
                this.d2145.TabIndex = 223;
                this.d2145.Text = "21:45";
                this.d2145.UseVisualStyleBackColor = true;
                // 
                // d2045
                // 
                this.d2045.AutoSize = true;
                this.d2045.ForeColor = System.Drawing.Color.Yellow;
                this.d2045.Location = new System.Drawing.Point(256, 372);
                this.d2045.Name = "d2045";
                this.d2045.Size = new System.Drawing.Size(59, 20);
                this.d2045.TabIndex = 222;
                this.d2045.Text = "20:45";
                this.d2045.UseVisualStyleBackColor = true;
                // 
                // d1945
                // 
                this.d1945.AutoSize = true;
                this.d1945.ForeColor = System.Drawing.Color.Yellow;
                this.d1945.Location = new System.Drawing.Point(256, 354);
                this.d1945.Name = "d1945";
                this.d1945.Size = new System.Drawing.Size(59, 20);
                this.d1945.TabIndex = 221;
                this.d1945.Text = "19:45";
                this.d1945.UseVisualStyleBackColor = true;
                // 
                // d1845
                // 
                this.d1845.AutoSize = true;
                this.d1845.ForeColor = System.Drawing.Color.Yellow;
                this.d1845.Location = new System.Drawing.Point(256, 338);
                this.d1845.Name = "d1845";
                this.d1845.Size = new System.Drawing.Size(59, 20);
                this.d1845.TabIndex = 220;
                this.d1845.Text = "18:45";
                this.d1845.UseVisualStyleBackColor = true;
                // 
                // d1745
                // 
                this.d1745.AutoSize = true;
                this.d1745.ForeColor = System.Drawing.Color.Yellow;
                this.d1745.Location = new System.Drawing.Point(256, 321);
                this.d1745.Name = "d1745";
                this.d1745.Size = new System.Drawing.Size(59, 20);
                this.d1745.TabIndex = 219;
                this.d1745.Text = "17:45";
                this.d1745.UseVisualStyleBackColor = true;
                // 
                // d1645
                // 
                this.d1645.AutoSize = true;
                this.d1645.ForeColor = System.Drawing.Color.Yellow;
                this.d1645.Location = new System.Drawing.Point(256, 303);
                this.d1645.Name = "d1645";
                this.d1645.Size = new System.Drawing.Size(59, 20);
                this.d1645.TabIndex = 218;
                this.d1645.Text = "16:45";
                this.d1645.UseVisualStyleBackColor = true;
                // 
                // d1545
                // 
                this.d1545.AutoSize = true;
                this.d1545.ForeColor = System.Drawing.Color.Yellow;
                this.d1545.Location = new System.Drawing.Point(256, 286);
                this.d1545.Name = "d1545";
                this.d1545.Size = new System.Drawing.Size(59, 20);
                this.d1545.TabIndex = 217;
                this.d1545.Text = "15:45";
                this.d1545.UseVisualStyleBackColor = true;
                // 
                // d1445
                // 
                this.d1445.AutoSize = true;
                this.d1445.ForeColor = System.Drawing.Color.Yellow;
                this.d1445.Location = new System.Drawing.Point(256, 268);
                this.d1445.Name = "d1445";
                this.d1445.Size = new System.Drawing.Size(59, 20);
                this.d1445.TabIndex = 216;
                this.d1445.Text = "14:45";
                this.d1445.UseVisualStyleBackColor = true;
                // 
                // d1345
                // 
                this.d1345.AutoSize = true;
                this.d1345.ForeColor = System.Drawing.Color.Yellow;
                this.d1345.Location = new System.Drawing.Point(256, 251);
                this.d1345.Name = "d1345";
                this.d1345.Size = new System.Drawing.Size(59, 20);
                this.d1345.TabIndex = 215;
                this.d1345.Text = "13:45";
                this.d1345.UseVisualStyleBackColor = true;
                // 
                // d1245
                // 
                this.d1245.AutoSize = true;
                this.d1245.ForeColor = System.Drawing.Color.Yellow;
                this.d1245.Location = new System.Drawing.Point(256, 233);
                this.d1245.Name = "d1245";
                this.d1245.Size = new System.Drawing.Size(59, 20);
                this.d1245.TabIndex = 214;
                this.d1245.Text = "12:45";
                this.d1245.UseVisualStyleBackColor = true;
                // 
                // d1145
                // 
                this.d1145.AutoSize = true;
                this.d1145.ForeColor = System.Drawing.Color.Yellow;
                this.d1145.Location = new System.Drawing.Point(256, 216);
                this.d1145.Name = "d1145";
                this.d1145.Size = new System.Drawing.Size(58, 20);
                this.d1145.TabIndex = 213;
                this.d1145.Text = "11:45";
                this.d1145.UseVisualStyleBackColor = true;
                // 
                // d1045
                // 
                this.d1045.AutoSize = true;
                this.d1045.ForeColor = System.Drawing.Color.Yellow;
                this.d1045.Location = new System.Drawing.Point(256, 198);
                this.d1045.Name = "d1045";
                this.d1045.Size = new System.Drawing.Size(59, 20);
                this.d1045.TabIndex = 212;
                this.d1045.Text = "10:45";
                this.d1045.UseVisualStyleBackColor = true;
                // 
                // d0945
                // 
                this.d0945.AutoSize = true;
                this.d0945.ForeColor = System.Drawing.Color.Yellow;
                this.d0945.Location = new System.Drawing.Point(256, 181);
                this.d0945.Name = "d0945";
                this.d0945.Size = new System.Drawing.Size(59, 20);
                this.d0945.TabIndex = 211;
                this.d0945.Text = "09:45";
                this.d0945.UseVisualStyleBackColor = true;
                // 
                // d0845
                // 
                this.d0845.AutoSize = true;
                this.d0845.ForeColor = System.Drawing.Color.Yellow;
                this.d0845.Location = new System.Drawing.Point(256, 164);
                this.d0845.Name = "d0845";
                this.d0845.Size = new System.Drawing.Size(59, 20);
                this.d0845.TabIndex = 210;
                this.d0845.Text = "08:45";
                this.d0845.UseVisualStyleBackColor = true;
                // 
                // d0745
                // 
                this.d0745.AutoSize = true;
                this.d0745.ForeColor = System.Drawing.Color.Yellow;
                this.d0745.Location = new System.Drawing.Point(256, 146);
                this.d0745.Name = "d0745";
                this.d0745.Size = new System.Drawing.Size(59, 20);
                this.d0745.TabIndex = 209;
                this.d0745.Text = "07:45";
                this.d0745.UseVisualStyleBackColor = true;
                // 
                // d0645
                // 
                this.d0645.AutoSize = true;
                this.d0645.ForeColor = System.Drawing.Color.Yellow;
                this.d0645.Location = new System.Drawing.Point(256, 130);
                this.d0645.Name = "d0645";
                this.d0645.Size = new System.Drawing.Size(59, 20);
                this.d0645.TabIndex = 208;
                this.d0645.Text = "06:45";
                this.d0645.UseVisualStyleBackColor = true;
                // 
                // d0545
                // 
                this.d0545.AutoSize = true;
                this.d0545.ForeColor = System.Drawing.Color.Yellow;
                this.d0545.Location = new System.Drawing.Point(256, 113);
                this.d0545.Name = "d0545";
                this.d0545.Size = new System.Drawing.Size(59, 20);
                this.d0545.TabIndex = 207;
                this.d0545.Text = "05:45";
                this.d0545.UseVisualStyleBackColor = true;
                // 
                // d0445
                // 
                this.d0445.AutoSize = true;
                this.d0445.ForeColor = System.Drawing.Color.Yellow;
                this.d0445.Location = new System.Drawing.Point(256, 95);
                this.d0445.Name = "d0445";
                this.d0445.Size = new System.Drawing.Size(59, 20);
                this.d0445.TabIndex = 206;
                this.d0445.Text = "04:45";
                this.d0445.UseVisualStyleBackColor = true;
                // 
                // d0345
                // 
                this.d0345.AutoSize = true;
                this.d0345.ForeColor = System.Drawing.Color.Yellow;
                this.d0345.Location = new System.Drawing.Point(256, 78);
                this.d0345.Name = "d0345";
                this.d0345.Size = new System.Drawing.Size(59, 20);
                this.d0345.TabIndex = 205;
                this.d0345.Text = "03:45";
                this.d0345.UseVisualStyleBackColor = true;
                // 
                // d0245
                // 
                this.d0245.AutoSize = true;
                this.d0245.ForeColor = System.Drawing.Color.Yellow;
                this.d0245.Location = new System.Drawing.Point(256, 60);
                this.d0245.Name = "d0245";
                this.d0245.Size = new System.Drawing.Size(59, 20);
                this.d0245.TabIndex = 204;
                this.d0245.Text = "02:45";
                this.d0245.UseVisualStyleBackColor = true;
                // 
                // d0145
                // 
                this.d0145.AutoSize = true;
                this.d0145.ForeColor = System.Drawing.Color.Yellow;
                this.d0145.Location = new System.Drawing.Point(256, 43);
                this.d0145.Name = "d0145";
                this.d0145.Size = new System.Drawing.Size(59, 20);
                this.d0145.TabIndex = 203;
                this.d0145.Text = "01:45";
                this.d0145.UseVisualStyleBackColor = true;
                // 
                // d0045
                // 
                this.d0045.AutoSize = true;
                this.d0045.ForeColor = System.Drawing.Color.Yellow;
                this.d0045.Location = new System.Drawing.Point(256, 25);
                this.d0045.Name = "d0045";
                this.d0045.Size = new System.Drawing.Size(59, 20);
                this.d0045.TabIndex = 202;
                this.d0045.Text = "00:45";
                this.d0045.UseVisualStyleBackColor = true;
                // 
                // d2330
                // 
                this.d2330.AutoSize = true;
                this.d2330.ForeColor = System.Drawing.Color.Yellow;
                this.d2330.Location = new System.Drawing.Point(177, 424);
                this.d2330.Name = "d2330";
                this.d2330.Size = new System.Drawing.Size(59, 20);
                this.d2330.TabIndex = 201;
                this.d2330.Text = "23:30";
                this.d2330.UseVisualStyleBackColor = true;
                // 
                // d2230
                // 
                this.d2230.AutoSize = true;
                this.d2230.ForeColor = System.Drawing.Color.Yellow;
                this.d2230.Location = new System.Drawing.Point(177, 406);
                this.d2230.Name = "d2230";
                this.d2230.Size = new System.Drawing.Size(59, 20);
                this.d2230.TabIndex = 200;
                this.d2230.Text = "22:30";
                this.d2230.UseVisualStyleBackColor = true;
                // 
                // d2130
                // 
                this.d2130.AutoSize = true;
                this.d2130.ForeColor = System.Drawing.Color.Yellow;
                this.d2130.Location = new System.Drawing.Point(177, 389);
                this.d2130.Name = "d2130";
                this.d2130.Size = new System.Drawing.Size(59, 20);
                this.d2130.TabIndex = 199;
                this.d2130.Text = "21:30";
                this.d2130.UseVisualStyleBackColor = true;
                // 
                // d2030
                // 
                this.d2030.AutoSize = true;
                this.d2030.ForeColor = System.Drawing.Color.Yellow;
                this.d2030.Location = new System.Drawing.Point(177, 372);
                this.d2030.Name = "d2030";
                this.d2030.Size = new System.Drawing.Size(59, 20);
                this.d2030.TabIndex = 198;
                this.d2030.Text = "20:30";
                this.d2030.UseVisualStyleBackColor = true;
                // 
                // d1930
                // 
                this.d1930.AutoSize = true;
                this.d1930.ForeColor = System.Drawing.Color.Yellow;
                this.d1930.Location = new System.Drawing.Point(177, 354);
                this.d1930.Name = "d1930";
                this.d1930.Size = new System.Drawing.Size(59, 20);
                this.d1930.TabIndex = 197;
                this.d1930.Text = "19:30";
                this.d1930.UseVisualStyleBackColor = true;
                // 
                // d1830
                // 
                this.d1830.AutoSize = true;
                this.d1830.ForeColor = System.Drawing.Color.Yellow;
                this.d1830.Location = new System.Drawing.Point(177, 338);
                this.d1830.Name = "d1830";
                this.d1830.Size = new System.Drawing.Size(59, 20);
                this.d1830.TabIndex = 196;
                this.d1830.Text = "18:30";
                this.d1830.UseVisualStyleBackColor = true;
                // 
                // d1730
                // 
                this.d1730.AutoSize = true;
                this.d1730.ForeColor = System.Drawing.Color.Yellow;
                this.d1730.Location = new System.Drawing.Point(177, 321);
                this.d1730.Name = "d1730";
                this.d1730.Size = new System.Drawing.Size(59, 20);
                this.d1730.TabIndex = 195;
                this.d1730.Text = "17:30";
                this.d1730.UseVisualStyleBackColor = true;
                // 
                // d1630
                // 
                this.d1630.AutoSize = true;
                this.d1630.ForeColor = System.Drawing.Color.Yellow;
                this.d1630.Location = new System.Drawing.Point(177, 303);
                this.d1630.Name = "d1630";
                this.d1630.Size = new System.Drawing.Size(59, 20);
                this.d1630.TabIndex = 194;
                this.d1630.Text = "16:30";
                this.d1630.UseVisualStyleBackColor = true;
                // 
                // d1530
                // 
                this.d1530.AutoSize = true;
                this.d1530.ForeColor = System.Drawing.Color.Yellow;
                this.d1530.Location = new System.Drawing.Point(177, 286);
                this.d1530.Name = "d1530";
                this.d1530.Size = new System.Drawing.Size(59, 20);
                this.d1530.TabIndex = 193;
                this.d1530.Text = "15:30";
                this.d1530.UseVisualStyleBackColor = true;
                // 
                // d1430
                // 
                this.d1430.AutoSize = true;
                this.d1430.ForeColor = System.Drawing.Color.Yellow;
                this.d1430.Location = new System.Drawing.Point(177, 268);
                this.d1430.Name = "d1430";
                this.d1430.Size = new System.Drawing.Size(59, 20);
                this.d1430.TabIndex = 192;
                this.d1430.Text = "14:30";
                this.d1430.UseVisualStyleBackColor = true;
                // 
                // d1330
                // 
                this.d1330.AutoSize = true;
                this.d1330.ForeColor = System.Drawing.Color.Yellow;
                this.d1330.Location = new System.Drawing.Point(177, 251);
                this.d1330.Name = "d1330";
                this.d1330.Size = new System.Drawing.Size(59, 20);
                this.d1330.TabIndex = 191;
                this.d1330.Text = "13:30";
                this.d1330.UseVisualStyleBackColor = true;
                // 
                // d1230
                // 
                this.d1230.AutoSize = true;
                this.d1230.ForeColor = System.Drawing.Color.Yellow;
                this.d1230.Location = new System.Drawing.Point(177, 233);
                this.d1230.Name = "d1230";
                this.d1230.Size = new System.Drawing.Size(59, 20);
                this.d1230.TabIndex = 190;
                this.d1230.Text = "12:30";
                this.d1230.UseVisualStyleBackColor = true;
                // 
                // d1130
                // 
                this.d1130.AutoSize = true;
                this.d1130.ForeColor = System.Drawing.Color.Yellow;
                this.d1130.Location = new System.Drawing.Point(177, 216);
                this.d1130.Name = "d1130";
                this.d1130.Size = new System.Drawing.Size(58, 20);
                this.d1130.TabIndex = 189;
                this.d1130.Text = "11:30";
                this.d1130.UseVisualStyleBackColor = true;
                // 
                // d1030
                // 
                this.d1030.AutoSize = true;
                this.d1030.ForeColor = System.Drawing.Color.Yellow;
                this.d1030.Location = new System.Drawing.Point(177, 198);
                this.d1030.Name = "d1030";
                this.d1030.Size = new System.Drawing.Size(59, 20);
                this.d1030.TabIndex = 188;
                this.d1030.Text = "10:30";
                this.d1030.UseVisualStyleBackColor = true;
                // 
                // d0930
                // 
                this.d0930.AutoSize = true;
                this.d0930.ForeColor = System.Drawing.Color.Yellow;
                this.d0930.Location = new System.Drawing.Point(177, 181);
                this.d0930.Name = "d0930";
                this.d0930.Size = new System.Drawing.Size(59, 20);
                this.d0930.TabIndex = 187;
                this.d0930.Text = "09:30";
                this.d0930.UseVisualStyleBackColor = true;
                // 
                // d0830
                // 
                this.d0830.AutoSize = true;
                this.d0830.ForeColor = System.Drawing.Color.Yellow;
                this.d0830.Location = new System.Drawing.Point(177, 164);
                this.d0830.Name = "d0830";
                this.d0830.Size = new System.Drawing.Size(59, 20);
                this.d0830.TabIndex = 186;
                this.d0830.Text = "08:30";
                this.d0830.UseVisualStyleBackColor = true;
                // 
                // d0730
                // 
                this.d0730.AutoSize = true;
                this.d0730.ForeColor = System.Drawing.Color.Yellow;
                this.d0730.Location = new System.Drawing.Point(177, 146);
                this.d0730.Name = "d0730";
                this.d0730.Size = new System.Drawing.Size(59, 20);
                this.d0730.TabIndex = 185;
                this.d0730.Text = "07:30";
                this.d0730.UseVisualStyleBackColor = true;
                // 
                // d0630
                // 
                this.d0630.AutoSize = true;
                this.d0630.ForeColor = System.Drawing.Color.Yellow;
                this.d0630.Location = new System.Drawing.Point(177, 130);
                this.d0630.Name = "d0630";
                this.d0630.Size = new System.Drawing.Size(59, 20);
                this.d0630.TabIndex = 184;
                this.d0630.Text = "06:30";
                this.d0630.UseVisualStyleBackColor = true;
                // 
                // d0530
                // 
                this.d0530.AutoSize = true;
                this.d0530.ForeColor = System.Drawing.Color.Yellow;
                this.d0530.Location = new System.Drawing.Point(177, 113);
                this.d0530.Name = "d0530";
                this.d0530.Size = new System.Drawing.Size(59, 20);
                this.d0530.TabIndex = 183;
                this.d0530.Text = "05:30";
                this.d0530.UseVisualStyleBackColor = true;
                // 
                // d0430
                // 
                this.d0430.AutoSize = true;
                this.d0430.ForeColor = System.Drawing.Color.Yellow;
                this.d0430.Location = new System.Drawing.Point(177, 95);
                this.d0430.Name = "d0430";
                this.d0430.Size = new System.Drawing.Size(59, 20);
                this.d0430.TabIndex = 182;
                this.d0430.Text = "04:30";
                this.d0430.UseVisualStyleBackColor = true;
                // 
                // d0330
                // 
                this.d0330.AutoSize = true;
                this.d0330.ForeColor = System.Drawing.Color.Yellow;
                this.d0330.Location = new System.Drawing.Point(177, 78);
                this.d0330.Name = "d0330";
                this.d0330.Size = new System.Drawing.Size(59, 20);
                this.d0330.TabIndex = 181;
                this.d0330.Text = "03:30";
                this.d0330.UseVisualStyleBackColor = true;
                // 
                // d0230
                // 
                this.d0230.AutoSize = true;
                this.d0230.ForeColor = System.Drawing.Color.Yellow;
                this.d0230.Location = new System.Drawing.Point(177, 60);
                this.d0230.Name = "d0230";
                this.d0230.Size = new System.Drawing.Size(59, 20);
                this.d0230.TabIndex = 180;
                this.d0230.Text = "02:30";
                this.d0230.UseVisualStyleBackColor = true;
                // 
                // d0130
                // 
                this.d0130.AutoSize = true;
                this.d0130.ForeColor = System.Drawing.Color.Yellow;
                this.d0130.Location = new System.Drawing.Point(177, 43);
                this.d0130.Name = "d0130";
                this.d0130.Size = new System.Drawing.Size(59, 20);
                this.d0130.TabIndex = 179;
                this.d0130.Text = "01:30";
                this.d0130.UseVisualStyleBackColor = true;
                // 
                // d0030
                // 
                this.d0030.AutoSize = true;
                this.d0030.ForeColor = System.Drawing.Color.Yellow;
                this.d0030.Location = new System.Drawing.Point(177, 25);
                this.d0030.Name = "d0030";
                this.d0030.Size = new System.Drawing.Size(59, 20);
                this.d0030.TabIndex = 178;
                this.d0030.Text = "00:30";
                this.d0030.UseVisualStyleBackColor = true;
                // 
                // All
                // 
                this.All.BackColor = System.Drawing.Color.Black;
                this.All.ForeColor = System.Drawing.Color.Yellow;
                this.All.Location = new System.Drawing.Point(351, 404);
                this.All.Name = "All";
                this.All.Size = new System.Drawing.Size(161, 61);
                this.All.TabIndex = 227;
                this.All.Text = "Use these fixes for ALL days of the Collar\'s Life.";
                this.All.UseVisualStyleBackColor = false;
                this.All.Click += new System.EventHandler(this.All_Click);
                // 
                // Lab15
                // 
                this.Lab15.BackColor = System.Drawing.Color.Transparent;
                this.Lab15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab15.ForeColor = System.Drawing.Color.Yellow;
                this.Lab15.Location = new System.Drawing.Point(380, 192);
                this.Lab15.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab15.Name = "Lab15";
                this.Lab15.Size = new System.Drawing.Size(56, 31);
                this.Lab15.TabIndex = 228;
                this.Lab15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab15_MouseDown);
                this.Lab15.MouseEnter += new System.EventHandler(this.Lab15_MouseEnter);
                // 
                // Lab16
                // 
                this.Lab16.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab16.BackColor = System.Drawing.Color.Transparent;
                this.Lab16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab16.ForeColor = System.Drawing.Color.Yellow;
                this.Lab16.Location = new System.Drawing.Point(436, 192);
                this.Lab16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab16.Name = "Lab16";
                this.Lab16.Size = new System.Drawing.Size(56, 31);
                this.Lab16.TabIndex = 229;
                this.Lab16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab16_MouseDown);
                this.Lab16.MouseEnter += new System.EventHandler(this.Lab16_MouseEnter);
                // 
                // Lab23
                // 
                this.Lab23.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab23.BackColor = System.Drawing.Color.Transparent;
                this.Lab23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab23.ForeColor = System.Drawing.Color.Yellow;
                this.Lab23.Location = new System.Drawing.Point(436, 223);
                this.Lab23.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab23.Name = "Lab23";
                this.Lab23.Size = new System.Drawing.Size(56, 31);
                this.Lab23.TabIndex = 231;
                this.Lab23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab23_MouseDown);
                this.Lab23.MouseEnter += new System.EventHandler(this.Lab23_MouseEnter);
                // 
                // Lab22
                // 
                this.Lab22.BackColor = System.Drawing.Color.Transparent;
                this.Lab22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab22.ForeColor = System.Drawing.Color.Yellow;
                this.Lab22.Location = new System.Drawing.Point(380, 223);
                this.Lab22.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab22.Name = "Lab22";
                this.Lab22.Size = new System.Drawing.Size(56, 31);
                this.Lab22.TabIndex = 230;
                this.Lab22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab22_MouseDown);
                this.Lab22.MouseEnter += new System.EventHandler(this.Lab22_MouseEnter);
                // 
                // Lab37
                // 
                this.Lab37.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab37.BackColor = System.Drawing.Color.Transparent;
                this.Lab37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab37.ForeColor = System.Drawing.Color.Yellow;
                this.Lab37.Location = new System.Drawing.Point(436, 285);
                this.Lab37.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab37.Name = "Lab37";
                this.Lab37.Size = new System.Drawing.Size(56, 31);
                this.Lab37.TabIndex = 235;
                this.Lab37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab37_MouseDown);
                this.Lab37.MouseEnter += new System.EventHandler(this.Lab37_MouseEnter);
                // 
                // Lab36
                // 
                this.Lab36.BackColor = System.Drawing.Color.Transparent;
                this.Lab36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab36.ForeColor = System.Drawing.Color.Yellow;
                this.Lab36.Location = new System.Drawing.Point(380, 285);
                this.Lab36.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab36.Name = "Lab36";
                this.Lab36.Size = new System.Drawing.Size(56, 31);
                this.Lab36.TabIndex = 234;
                this.Lab36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab36_MouseDown);
                this.Lab36.MouseEnter += new System.EventHandler(this.Lab36_MouseEnter);
                // 
                // Lab30
                // 
                this.Lab30.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab30.BackColor = System.Drawing.Color.Transparent;
                this.Lab30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab30.ForeColor = System.Drawing.Color.Yellow;
                this.Lab30.Location = new System.Drawing.Point(436, 254);
                this.Lab30.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab30.Name = "Lab30";
                this.Lab30.Size = new System.Drawing.Size(56, 31);
                this.Lab30.TabIndex = 233;
                this.Lab30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab30_MouseDown);
                this.Lab30.MouseEnter += new System.EventHandler(this.Lab30_MouseEnter);
                // 
                // Lab29
                // 
                this.Lab29.BackColor = System.Drawing.Color.Transparent;
                this.Lab29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab29.ForeColor = System.Drawing.Color.Yellow;
                this.Lab29.Location = new System.Drawing.Point(380, 254);
                this.Lab29.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab29.Name = "Lab29";
                this.Lab29.Size = new System.Drawing.Size(56, 31);
                this.Lab29.TabIndex = 232;
                this.Lab29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab29_MouseDown);
                this.Lab29.MouseEnter += new System.EventHandler(this.Lab29_MouseEnter);
                // 
                // Lab39
                // 
                this.Lab39.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab39.BackColor = System.Drawing.Color.Transparent;
                this.Lab39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab39.ForeColor = System.Drawing.Color.Yellow;
                this.Lab39.Location = new System.Drawing.Point(548, 285);
                this.Lab39.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab39.Name = "Lab39";
                this.Lab39.Size = new System.Drawing.Size(56, 31);
                this.Lab39.TabIndex = 243;
                this.Lab39.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab39_MouseDown);
                this.Lab39.MouseEnter += new System.EventHandler(this.Lab39_MouseEnter);
                // 
                // Lab38
                // 
                this.Lab38.BackColor = System.Drawing.Color.Transparent;
                this.Lab38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab38.ForeColor = System.Drawing.Color.Yellow;
                this.Lab38.Location = new System.Drawing.Point(492, 285);
                this.Lab38.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab38.Name = "Lab38";
                this.Lab38.Size = new System.Drawing.Size(56, 31);
                this.Lab38.TabIndex = 242;
                this.Lab38.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab38_MouseDown);
                this.Lab38.MouseEnter += new System.EventHandler(this.Lab38_MouseEnter);
                // 
                // Lab32
                // 
                this.Lab32.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab32.BackColor = System.Drawing.Color.Transparent;
                this.Lab32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab32.ForeColor = System.Drawing.Color.Yellow;
                this.Lab32.Location = new System.Drawing.Point(548, 254);
                this.Lab32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab32.Name = "Lab32";
                this.Lab32.Size = new System.Drawing.Size(56, 31);
                this.Lab32.TabIndex = 241;
                this.Lab32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab32_MouseDown);
                this.Lab32.MouseEnter += new System.EventHandler(this.Lab32_MouseEnter);
                // 
                // Lab31
                // 
                this.Lab31.BackColor = System.Drawing.Color.Transparent;
                this.Lab31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab31.ForeColor = System.Drawing.Color.Yellow;
                this.Lab31.Location = new System.Drawing.Point(492, 254);
                this.Lab31.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab31.Name = "Lab31";
                this.Lab31.Size = new System.Drawing.Size(56, 31);
                this.Lab31.TabIndex = 240;
                this.Lab31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab31_MouseDown);
                this.Lab31.MouseEnter += new System.EventHandler(this.Lab31_MouseEnter);
                // 
                // Lab25
                // 
                this.Lab25.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab25.BackColor = System.Drawing.Color.Transparent;
                this.Lab25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab25.ForeColor = System.Drawing.Color.Yellow;
                this.Lab25.Location = new System.Drawing.Point(548, 223);
                this.Lab25.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab25.Name = "Lab25";
                this.Lab25.Size = new System.Drawing.Size(56, 31);
                this.Lab25.TabIndex = 239;
                this.Lab25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab25_MouseDown);
                this.Lab25.MouseEnter += new System.EventHandler(this.Lab25_MouseEnter);
                // 
                // Lab24
                // 
                this.Lab24.BackColor = System.Drawing.Color.Transparent;
                this.Lab24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab24.ForeColor = System.Drawing.Color.Yellow;
                this.Lab24.Location = new System.Drawing.Point(492, 223);
                this.Lab24.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab24.Name = "Lab24";
                this.Lab24.Size = new System.Drawing.Size(56, 31);
                this.Lab24.TabIndex = 238;
                this.Lab24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab24_MouseDown);
                this.Lab24.MouseEnter += new System.EventHandler(this.Lab24_MouseEnter);
                // 
                // Lab18
                // 
                this.Lab18.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab18.BackColor = System.Drawing.Color.Transparent;
                this.Lab18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab18.ForeColor = System.Drawing.Color.Yellow;
                this.Lab18.Location = new System.Drawing.Point(548, 192);
                this.Lab18.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab18.Name = "Lab18";
                this.Lab18.Size = new System.Drawing.Size(56, 31);
                this.Lab18.TabIndex = 237;
                this.Lab18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab18_MouseDown);
                this.Lab18.MouseEnter += new System.EventHandler(this.Lab18_MouseEnter);
                // 
                // Lab17
                // 
                this.Lab17.BackColor = System.Drawing.Color.Transparent;
                this.Lab17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab17.ForeColor = System.Drawing.Color.Yellow;
                this.Lab17.Location = new System.Drawing.Point(492, 192);
                this.Lab17.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab17.Name = "Lab17";
                this.Lab17.Size = new System.Drawing.Size(56, 31);
                this.Lab17.TabIndex = 236;
                this.Lab17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab17_MouseDown);
                this.Lab17.MouseEnter += new System.EventHandler(this.Lab17_MouseEnter);
                // 
                // Lab42
                // 
                this.Lab42.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab42.BackColor = System.Drawing.Color.Transparent;
                this.Lab42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab42.ForeColor = System.Drawing.Color.Yellow;
                this.Lab42.Location = new System.Drawing.Point(716, 285);
                this.Lab42.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab42.Name = "Lab42";
                this.Lab42.Size = new System.Drawing.Size(56, 31);
                this.Lab42.TabIndex = 255;
                this.Lab42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab42_MouseDown);
                this.Lab42.MouseEnter += new System.EventHandler(this.Lab42_MouseEnter);
                // 
                // Lab41
                // 
                this.Lab41.BackColor = System.Drawing.Color.Transparent;
                this.Lab41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab41.ForeColor = System.Drawing.Color.Yellow;
                this.Lab41.Location = new System.Drawing.Point(660, 285);
                this.Lab41.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab41.Name = "Lab41";
                this.Lab41.Size = new System.Drawing.Size(56, 31);
                this.Lab41.TabIndex = 254;
                this.Lab41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab41_MouseDown);
                this.Lab41.MouseEnter += new System.EventHandler(this.Lab41_MouseEnter);
                // 
                // Lab35
                // 
                this.Lab35.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab35.BackColor = System.Drawing.Color.Transparent;
                this.Lab35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab35.ForeColor = System.Drawing.Color.Yellow;
                this.Lab35.Location = new System.Drawing.Point(716, 254);
                this.Lab35.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab35.Name = "Lab35";
                this.Lab35.Size = new System.Drawing.Size(56, 31);
                this.Lab35.TabIndex = 253;
                this.Lab35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab35_MouseDown);
                this.Lab35.MouseEnter += new System.EventHandler(this.Lab35_MouseEnter);
                // 
                // Lab34
                // 
                this.Lab34.BackColor = System.Drawing.Color.Transparent;
                this.Lab34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab34.ForeColor = System.Drawing.Color.Yellow;
                this.Lab34.Location = new System.Drawing.Point(660, 254);
                this.Lab34.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab34.Name = "Lab34";
                this.Lab34.Size = new System.Drawing.Size(56, 31);
                this.Lab34.TabIndex = 252;
                this.Lab34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab34_MouseDown);
                this.Lab34.MouseEnter += new System.EventHandler(this.Lab34_MouseEnter);
                // 
                // Lab28
                // 
                this.Lab28.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab28.BackColor = System.Drawing.Color.Transparent;
                this.Lab28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab28.ForeColor = System.Drawing.Color.Yellow;
                this.Lab28.Location = new System.Drawing.Point(716, 223);
                this.Lab28.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab28.Name = "Lab28";
                this.Lab28.Size = new System.Drawing.Size(56, 31);
                this.Lab28.TabIndex = 251;
                this.Lab28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab28_MouseDown);
                this.Lab28.MouseEnter += new System.EventHandler(this.Lab28_MouseEnter);
                // 
                // Lab27
                // 
                this.Lab27.BackColor = System.Drawing.Color.Transparent;
                this.Lab27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab27.ForeColor = System.Drawing.Color.Yellow;
                this.Lab27.Location = new System.Drawing.Point(660, 223);
                this.Lab27.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab27.Name = "Lab27";
                this.Lab27.Size = new System.Drawing.Size(56, 31);
                this.Lab27.TabIndex = 250;
                this.Lab27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab27_MouseDown);
                this.Lab27.MouseEnter += new System.EventHandler(this.Lab27_MouseEnter);
                // 
                // Lab21
                // 
                this.Lab21.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab21.BackColor = System.Drawing.Color.Transparent;
                this.Lab21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab21.ForeColor = System.Drawing.Color.Yellow;
                this.Lab21.Location = new System.Drawing.Point(716, 192);
                this.Lab21.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab21.Name = "Lab21";
                this.Lab21.Size = new System.Drawing.Size(56, 31);
                this.Lab21.TabIndex = 249;
                this.Lab21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab21_MouseDown);
                this.Lab21.MouseEnter += new System.EventHandler(this.Lab21_MouseEnter);
                // 
                // Lab20
                // 
                this.Lab20.BackColor = System.Drawing.Color.Transparent;
                this.Lab20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab20.ForeColor = System.Drawing.Color.Yellow;
                this.Lab20.Location = new System.Drawing.Point(660, 192);
                this.Lab20.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab20.Name = "Lab20";
                this.Lab20.Size = new System.Drawing.Size(56, 31);
                this.Lab20.TabIndex = 248;
                this.Lab20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab20_MouseDown);
                this.Lab20.MouseEnter += new System.EventHandler(this.Lab20_MouseEnter);
                // 
                // Lab40
                // 
                this.Lab40.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab40.BackColor = System.Drawing.Color.Transparent;
                this.Lab40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab40.ForeColor = System.Drawing.Color.Yellow;
                this.Lab40.Location = new System.Drawing.Point(604, 285);
                this.Lab40.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab40.Name = "Lab40";
                this.Lab40.Size = new System.Drawing.Size(56, 31);
                this.Lab40.TabIndex = 247;
                this.Lab40.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab40_MouseDown);
                this.Lab40.MouseEnter += new System.EventHandler(this.Lab40_MouseEnter);
                // 
                // Lab33
                // 
                this.Lab33.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab33.BackColor = System.Drawing.Color.Transparent;
                this.Lab33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab33.ForeColor = System.Drawing.Color.Yellow;
                this.Lab33.Location = new System.Drawing.Point(604, 254);
                this.Lab33.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab33.Name = "Lab33";
                this.Lab33.Size = new System.Drawing.Size(56, 31);
                this.Lab33.TabIndex = 246;
                this.Lab33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab33_MouseDown);
                this.Lab33.MouseEnter += new System.EventHandler(this.Lab33_MouseEnter);
                // 
                // Lab26
                // 
                this.Lab26.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab26.BackColor = System.Drawing.Color.Transparent;
                this.Lab26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab26.ForeColor = System.Drawing.Color.Yellow;
                this.Lab26.Location = new System.Drawing.Point(604, 223);
                this.Lab26.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab26.Name = "Lab26";
                this.Lab26.Size = new System.Drawing.Size(56, 31);
                this.Lab26.TabIndex = 245;
                this.Lab26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab26_MouseDown);
                this.Lab26.MouseEnter += new System.EventHandler(this.Lab26_MouseEnter);
                // 
                // Lab19
                // 
                this.Lab19.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab19.BackColor = System.Drawing.Color.Transparent;
                this.Lab19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab19.ForeColor = System.Drawing.Color.Yellow;
                this.Lab19.Location = new System.Drawing.Point(604, 192);
                this.Lab19.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab19.Name = "Lab19";
                this.Lab19.Size = new System.Drawing.Size(56, 31);
                this.Lab19.TabIndex = 244;
                this.Lab19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab19_MouseDown);
                this.Lab19.MouseEnter += new System.EventHandler(this.Lab19_MouseEnter);
                // 
                // Lab14
                // 
                this.Lab14.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab14.BackColor = System.Drawing.Color.Transparent;
                this.Lab14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab14.ForeColor = System.Drawing.Color.Yellow;
                this.Lab14.Location = new System.Drawing.Point(716, 161);
                this.Lab14.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab14.Name = "Lab14";
                this.Lab14.Size = new System.Drawing.Size(56, 31);
                this.Lab14.TabIndex = 269;
                this.Lab14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab14_MouseDown);
                this.Lab14.MouseEnter += new System.EventHandler(this.Lab14_MouseEnter);
                // 
                // Lab13
                // 
                this.Lab13.BackColor = System.Drawing.Color.Transparent;
                this.Lab13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab13.ForeColor = System.Drawing.Color.Yellow;
                this.Lab13.Location = new System.Drawing.Point(660, 161);
                this.Lab13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab13.Name = "Lab13";
                this.Lab13.Size = new System.Drawing.Size(56, 31);
                this.Lab13.TabIndex = 268;
                this.Lab13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab13_MouseDown);
                this.Lab13.MouseEnter += new System.EventHandler(this.Lab13_MouseEnter);
                // 
                // Lab7
                // 
                this.Lab7.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab7.BackColor = System.Drawing.Color.Transparent;
                this.Lab7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab7.ForeColor = System.Drawing.Color.Yellow;
                this.Lab7.Location = new System.Drawing.Point(716, 130);
                this.Lab7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab7.Name = "Lab7";
                this.Lab7.Size = new System.Drawing.Size(56, 31);
                this.Lab7.TabIndex = 267;
                this.Lab7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab7_MouseDown);
                this.Lab7.MouseEnter += new System.EventHandler(this.Lab7_MouseEnter);
                // 
                // Lab6
                // 
                this.Lab6.BackColor = System.Drawing.Color.Transparent;
                this.Lab6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab6.ForeColor = System.Drawing.Color.Yellow;
                this.Lab6.Location = new System.Drawing.Point(660, 130);
                this.Lab6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab6.Name = "Lab6";
                this.Lab6.Size = new System.Drawing.Size(56, 31);
                this.Lab6.TabIndex = 266;
                this.Lab6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab6_MouseDown);
                this.Lab6.MouseEnter += new System.EventHandler(this.Lab6_MouseEnter);
                // 
                // Lab12
                // 
                this.Lab12.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab12.BackColor = System.Drawing.Color.Transparent;
                this.Lab12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab12.ForeColor = System.Drawing.Color.Yellow;
                this.Lab12.Location = new System.Drawing.Point(604, 161);
                this.Lab12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab12.Name = "Lab12";
                this.Lab12.Size = new System.Drawing.Size(56, 31);
                this.Lab12.TabIndex = 265;
                this.Lab12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab12_MouseDown);
                this.Lab12.MouseEnter += new System.EventHandler(this.Lab12_MouseEnter);
                // 
                // Lab5
                // 
                this.Lab5.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab5.BackColor = System.Drawing.Color.Transparent;
                this.Lab5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab5.ForeColor = System.Drawing.Color.Yellow;
                this.Lab5.Location = new System.Drawing.Point(604, 130);
                this.Lab5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab5.Name = "Lab5";
                this.Lab5.Size = new System.Drawing.Size(56, 31);
                this.Lab5.TabIndex = 264;
                this.Lab5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab5_MouseDown);
                this.Lab5.MouseEnter += new System.EventHandler(this.Lab5_MouseEnter);
                // 
                // Lab11
                // 
                this.Lab11.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab11.BackColor = System.Drawing.Color.Transparent;
                this.Lab11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab11.ForeColor = System.Drawing.Color.Yellow;
                this.Lab11.Location = new System.Drawing.Point(548, 161);
                this.Lab11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab11.Name = "Lab11";
                this.Lab11.Size = new System.Drawing.Size(56, 31);
                this.Lab11.TabIndex = 263;
                this.Lab11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab11_MouseDown);
                this.Lab11.MouseEnter += new System.EventHandler(this.Lab11_MouseEnter);
                // 
                // Lab10
                // 
                this.Lab10.BackColor = System.Drawing.Color.Transparent;
                this.Lab10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab10.ForeColor = System.Drawing.Color.Yellow;
                this.Lab10.Location = new System.Drawing.Point(492, 161);
                this.Lab10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab10.Name = "Lab10";
                this.Lab10.Size = new System.Drawing.Size(56, 31);
                this.Lab10.TabIndex = 262;
                this.Lab10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab10_MouseDown);
                this.Lab10.MouseEnter += new System.EventHandler(this.Lab10_MouseEnter);
                // 
                // Lab4
                // 
                this.Lab4.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab4.BackColor = System.Drawing.Color.Transparent;
                this.Lab4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab4.ForeColor = System.Drawing.Color.Yellow;
                this.Lab4.Location = new System.Drawing.Point(548, 130);
                this.Lab4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab4.Name = "Lab4";
                this.Lab4.Size = new System.Drawing.Size(56, 31);
                this.Lab4.TabIndex = 261;
                this.Lab4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab4_MouseDown);
                this.Lab4.MouseEnter += new System.EventHandler(this.Lab4_MouseEnter);
                // 
                // Lab3
                // 
                this.Lab3.BackColor = System.Drawing.Color.Transparent;
                this.Lab3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab3.ForeColor = System.Drawing.Color.Yellow;
                this.Lab3.Location = new System.Drawing.Point(492, 130);
                this.Lab3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab3.Name = "Lab3";
                this.Lab3.Size = new System.Drawing.Size(56, 31);
                this.Lab3.TabIndex = 260;
                this.Lab3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab3_MouseDown);
                this.Lab3.MouseEnter += new System.EventHandler(this.Lab3_MouseEnter);
                // 
                // Lab9
                // 
                this.Lab9.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab9.BackColor = System.Drawing.Color.Transparent;
                this.Lab9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab9.ForeColor = System.Drawing.Color.Yellow;
                this.Lab9.Location = new System.Drawing.Point(436, 161);
                this.Lab9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab9.Name = "Lab9";
                this.Lab9.Size = new System.Drawing.Size(56, 31);
                this.Lab9.TabIndex = 259;
                this.Lab9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab9_MouseDown);
                this.Lab9.MouseEnter += new System.EventHandler(this.Lab9_MouseEnter);
                // 
                // Lab8
                // 
                this.Lab8.BackColor = System.Drawing.Color.Transparent;
                this.Lab8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab8.ForeColor = System.Drawing.Color.Yellow;
                this.Lab8.Location = new System.Drawing.Point(380, 161);
                this.Lab8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab8.Name = "Lab8";
                this.Lab8.Size = new System.Drawing.Size(56, 31);
                this.Lab8.TabIndex = 258;
                this.Lab8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab8_MouseDown);
                this.Lab8.MouseEnter += new System.EventHandler(this.Lab8_MouseEnter);
                // 
                // Lab2
                // 
                this.Lab2.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.Lab2.BackColor = System.Drawing.Color.Transparent;
                this.Lab2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab2.ForeColor = System.Drawing.Color.Yellow;
                this.Lab2.Location = new System.Drawing.Point(436, 130);
                this.Lab2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab2.Name = "Lab2";
                this.Lab2.Size = new System.Drawing.Size(56, 31);
                this.Lab2.TabIndex = 257;
                this.Lab2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab2_MouseDown);
                this.Lab2.MouseEnter += new System.EventHandler(this.Lab2_MouseEnter);
                // 
                // Lab1
                // 
                this.Lab1.BackColor = System.Drawing.Color.Transparent;
                this.Lab1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Lab1.ForeColor = System.Drawing.Color.Yellow;
                this.Lab1.Location = new System.Drawing.Point(380, 130);
                this.Lab1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.Lab1.Name = "Lab1";
                this.Lab1.Size = new System.Drawing.Size(56, 31);
                this.Lab1.TabIndex = 256;
                this.Lab1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab1_MouseDown);
                this.Lab1.MouseEnter += new System.EventHandler(this.Lab1_MouseEnter);
                // 
                // LabMonth
                // 
                this.LabMonth.BackColor = System.Drawing.Color.Cyan;
                this.LabMonth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.LabMonth.Location = new System.Drawing.Point(380, 68);
                this.LabMonth.Name = "LabMonth";
                this.LabMonth.Size = new System.Drawing.Size(392, 39);
                this.LabMonth.TabIndex = 270;
                this.LabMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.LabMonth.DoubleClick += new System.EventHandler(this.LabMonth_DoubleClick);
                // 
                // Sun
                // 
                this.Sun.BackColor = System.Drawing.Color.Cyan;
                this.Sun.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Sun.Location = new System.Drawing.Point(380, 107);
                this.Sun.Name = "Sun";
                this.Sun.Size = new System.Drawing.Size(56, 23);
                this.Sun.TabIndex = 271;
                this.Sun.Text = "Sun";
                this.Sun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Sun.DoubleClick += new System.EventHandler(this.Sun_DoubleClick);
                // 
                // Mon
                // 
                this.Mon.BackColor = System.Drawing.Color.Cyan;
                this.Mon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Mon.Location = new System.Drawing.Point(436, 107);
                this.Mon.Name = "Mon";
                this.Mon.Size = new System.Drawing.Size(56, 23);
                this.Mon.TabIndex = 272;
                this.Mon.Text = "Mon";
                this.Mon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Mon.DoubleClick += new System.EventHandler(this.Mon_DoubleClick);
                // 
                // Tues
                // 
                this.Tues.BackColor = System.Drawing.Color.Cyan;
                this.Tues.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Tues.Location = new System.Drawing.Point(492, 107);
                this.Tues.Name = "Tues";
                this.Tues.Size = new System.Drawing.Size(56, 23);
                this.Tues.TabIndex = 273;
                this.Tues.Text = "Tues";
                this.Tues.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Tues.DoubleClick += new System.EventHandler(this.Tues_DoubleClick);
                // 
                // Wed
                // 
                this.Wed.BackColor = System.Drawing.Color.Cyan;
                this.Wed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Wed.Location = new System.Drawing.Point(548, 107);
                this.Wed.Name = "Wed";
                this.Wed.Size = new System.Drawing.Size(56, 23);
                this.Wed.TabIndex = 274;
                this.Wed.Text = "Wed";
                this.Wed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Wed.DoubleClick += new System.EventHandler(this.Wed_DoubleClick);
                // 
                // Thu
                // 
                this.Thu.BackColor = System.Drawing.Color.Cyan;
                this.Thu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Thu.Location = new System.Drawing.Point(604, 107);
                this.Thu.Name = "Thu";
                this.Thu.Size = new System.Drawing.Size(56, 23);
                this.Thu.TabIndex = 275;
                this.Thu.Text = "Thu";
                this.Thu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Thu.DoubleClick += new System.EventHandler(this.Thu_DoubleClick);
                // 
                // Fri
                // 
                this.Fri.BackColor = System.Drawing.Color.Cyan;
                this.Fri.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Fri.Location = new System.Drawing.Point(660, 107);
                this.Fri.Name = "Fri";
                this.Fri.Size = new System.Drawing.Size(56, 23);
                this.Fri.TabIndex = 276;
                this.Fri.Text = "Fri";
                this.Fri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Fri.DoubleClick += new System.EventHandler(this.Fri_DoubleClick);
                // 
                // Sat
                // 
                this.Sat.BackColor = System.Drawing.Color.Cyan;
                this.Sat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Sat.Location = new System.Drawing.Point(716, 107);
                this.Sat.Name = "Sat";
                this.Sat.Size = new System.Drawing.Size(56, 23);
                this.Sat.TabIndex = 277;
                this.Sat.Text = "Sat";
                this.Sat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Sat.DoubleClick += new System.EventHandler(this.Sat_DoubleClick);
                // 
                // NextMonth
                // 
                this.NextMonth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.NextMonth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.NextMonth.ForeColor = System.Drawing.Color.Yellow;
                this.NextMonth.Location = new System.Drawing.Point(716, 75);
                this.NextMonth.Name = "NextMonth";
                this.NextMonth.Size = new System.Drawing.Size(48, 23);
                this.NextMonth.TabIndex = 278;
                this.NextMonth.Text = "Next";
                this.NextMonth.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
                this.NextMonth.UseVisualStyleBackColor = false;
                this.NextMonth.Click += new System.EventHandler(this.NextMonth_Click);
                // 
                // PrevMonth
                // 
                this.PrevMonth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.PrevMonth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.PrevMonth.ForeColor = System.Drawing.Color.Yellow;
                this.PrevMonth.Location = new System.Drawing.Point(388, 76);
                this.PrevMonth.Name = "PrevMonth";
                this.PrevMonth.Size = new System.Drawing.Size(48, 23);
                this.PrevMonth.TabIndex = 279;
                this.PrevMonth.Text = "Prev";
                this.PrevMonth.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
                this.PrevMonth.UseVisualStyleBackColor = false;
                this.PrevMonth.Click += new System.EventHandler(this.PrevMonth_Click);
                // 
                // All00
                // 
                this.All00.BackColor = System.Drawing.Color.Cyan;
                this.All00.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.All00.Location = new System.Drawing.Point(34, 451);
                this.All00.Name = "All00";
                this.All00.Size = new System.Drawing.Size(35, 23);
                this.All00.TabIndex = 280;
                this.All00.Text = "All";
                this.All00.UseVisualStyleBackColor = false;
                this.All00.Click += new System.EventHandler(this.All00_Click);
                // 
                // All15
                // 
                this.All15.BackColor = System.Drawing.Color.Cyan;
                this.All15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.All15.Location = new System.Drawing.Point(112, 451);
                this.All15.Name = "All15";
                this.All15.Size = new System.Drawing.Size(35, 23);
                this.All15.TabIndex = 281;
                this.All15.Text = "All";
                this.All15.UseVisualStyleBackColor = false;
                this.All15.Click += new System.EventHandler(this.All15_Click);
                // 
                // All45
                // 
                this.All45.BackColor = System.Drawing.Color.Cyan;
                this.All45.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.All45.Location = new System.Drawing.Point(269, 451);
                this.All45.Name = "All45";
                this.All45.Size = new System.Drawing.Size(35, 23);
                this.All45.TabIndex = 283;
                this.All45.Text = "All";
                this.All45.UseVisualStyleBackColor = false;
                this.All45.Click += new System.EventHandler(this.All45_Click);
                // 
                // All30
                // 
                this.All30.BackColor = System.Drawing.Color.Cyan;
                this.All30.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.All30.Location = new System.Drawing.Point(191, 451);
                this.All30.Name = "All30";
                this.All30.Size = new System.Drawing.Size(35, 23);
                this.All30.TabIndex = 282;
                this.All30.Text = "All";
                this.All30.UseVisualStyleBackColor = false;
                this.All30.Click += new System.EventHandler(this.All30_Click);
                // 
                // ApplyChanges
                // 
                this.ApplyChanges.BackColor = System.Drawing.Color.Red;
                this.ApplyChanges.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ApplyChanges.ForeColor = System.Drawing.Color.Black;
                this.ApplyChanges.Location = new System.Drawing.Point(351, 338);
                this.ApplyChanges.Name = "ApplyChanges";
                this.ApplyChanges.Size = new System.Drawing.Size(213, 30);
                this.ApplyChanges.TabIndex = 284;
                this.ApplyChanges.Text = "Apply Fixes to Red Days";
                this.ApplyChanges.UseVisualStyleBackColor = false;
                this.ApplyChanges.Click += new System.EventHandler(this.ApplyChanges_Click);
                // 
                // Note1
                // 
                this.Note1.AutoSize = true;
                this.Note1.BackColor = System.Drawing.Color.Gray;
                this.Note1.Location = new System.Drawing.Point(419, 9);
                this.Note1.Name = "Note1";
                this.Note1.Size = new System.Drawing.Size(309, 16);
                this.Note1.TabIndex = 285;
                this.Note1.Text = "Gray Days already have fixes assigned to them.";
                // 
                // Note2
                // 
                this.Note2.AutoSize = true;
                this.Note2.BackColor = System.Drawing.Color.Transparent;
                this.Note2.ForeColor = System.Drawing.Color.Yellow;
                this.Note2.Location = new System.Drawing.Point(419, 29);
                this.Note2.Name = "Note2";
                this.Note2.Size = new System.Drawing.Size(324, 16);
                this.Note2.TabIndex = 286;
                this.Note2.Text = "Black Days don\'t have any fixes assigned to them.";
                this.Note2.Click += new System.EventHandler(this.Note2_Click);
                // 
                // WipeFixes
                // 
                this.WipeFixes.BackColor = System.Drawing.Color.White;
                this.WipeFixes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.WipeFixes.ForeColor = System.Drawing.Color.Red;
                this.WipeFixes.Location = new System.Drawing.Point(590, 338);
                this.WipeFixes.Name = "WipeFixes";
                this.WipeFixes.Size = new System.Drawing.Size(213, 30);
                this.WipeFixes.TabIndex = 288;
                this.WipeFixes.Text = "Erase Fixes of Red Days";
                this.WipeFixes.UseVisualStyleBackColor = false;
                this.WipeFixes.Click += new System.EventHandler(this.WipeFixes_Click);
                // 
                // EraseAll
                // 
                this.EraseAll.BackColor = System.Drawing.Color.White;
                this.EraseAll.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.EraseAll.ForeColor = System.Drawing.Color.Black;
                this.EraseAll.Location = new System.Drawing.Point(590, 389);
                this.EraseAll.Name = "EraseAll";
                this.EraseAll.Size = new System.Drawing.Size(213, 30);
                this.EraseAll.TabIndex = 289;
                this.EraseAll.Text = "Erase All Assigned Fixes";
                this.EraseAll.UseVisualStyleBackColor = false;
                this.EraseAll.Click += new System.EventHandler(this.EraseAll_Click);
                // 
                // help1
                // 
                this.help1.BackColor = System.Drawing.Color.White;
                this.help1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.help1.ForeColor = System.Drawing.Color.Black;
                this.help1.Location = new System.Drawing.Point(322, 3);
                this.help1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
                this.help1.Name = "help1";
                this.help1.Size = new System.Drawing.Size(27, 34);
                this.help1.TabIndex = 290;
                this.help1.Text = "?";
                this.help1.UseVisualStyleBackColor = false;
                this.help1.Click += new System.EventHandler(this.help1_Click);
                // 
                // help2
                // 
                this.help2.BackColor = System.Drawing.Color.White;
                this.help2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.help2.ForeColor = System.Drawing.Color.Black;
                this.help2.Location = new System.Drawing.Point(787, 198);
                this.help2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
                this.help2.Name = "help2";
                this.help2.Size = new System.Drawing.Size(27, 34);
                this.help2.TabIndex = 291;
                this.help2.Text = "?";
                this.help2.UseVisualStyleBackColor = false;
                this.help2.Click += new System.EventHandler(this.help2_Click);
                // 
                // Stress
                // 
                this.Stress.BackColor = System.Drawing.Color.Lime;
                this.Stress.DialogResult = System.Windows.Forms.DialogResult.No;
                this.Stress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Stress.Location = new System.Drawing.Point(322, 63);
                this.Stress.Name = "Stress";
                this.Stress.Size = new System.Drawing.Size(33, 260);
                this.Stress.TabIndex = 294;
                this.Stress.Text = "STRESS    TEST";
                this.Stress.UseVisualStyleBackColor = false;
                this.Stress.Visible = false;
                this.Stress.Click += new System.EventHandler(this.Stress_Click);
                // 
                // FormGpsStep3
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Black;
                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.ClientSize = new System.Drawing.Size(818, 471);
                this.ControlBox = false;
                this.Controls.Add(this.Stress);
                this.Controls.Add(this.help2);
                this.Controls.Add(this.help1);
                this.Controls.Add(this.EraseAll);
                this.Controls.Add(this.WipeFixes);
                this.Controls.Add(this.Note2);
                this.Controls.Add(this.Note1);
                this.Controls.Add(this.ApplyChanges);
                this.Controls.Add(this.All45);
                this.Controls.Add(this.All30);
                this.Controls.Add(this.All15);
                this.Controls.Add(this.All00);
                this.Controls.Add(this.PrevMonth);
                this.Controls.Add(this.NextMonth);
                this.Controls.Add(this.Sat);
                this.Controls.Add(this.Fri);
                this.Controls.Add(this.Thu);
                this.Controls.Add(this.Wed);
                this.Controls.Add(this.Tues);
                this.Controls.Add(this.Mon);
                this.Controls.Add(this.Sun);
                this.Controls.Add(this.LabMonth);
                this.Controls.Add(this.Lab14);
                this.Controls.Add(this.Lab13);
                this.Controls.Add(this.Lab7);
                this.Controls.Add(this.Lab6);
                this.Controls.Add(this.Lab12);
                this.Controls.Add(this.Lab5);
                this.Controls.Add(this.Lab11);
                this.Controls.Add(this.Lab10);
                this.Controls.Add(this.Lab4);
                this.Controls.Add(this.Lab3);
                this.Controls.Add(this.Lab9);
                this.Controls.Add(this.Lab8);
                this.Controls.Add(this.Lab2);
                this.Controls.Add(this.Lab1);
                this.Controls.Add(this.Lab42);
                this.Controls.Add(this.Lab41);
                this.Controls.Add(this.Lab35);
                this.Controls.Add(this.Lab34);
                this.Controls.Add(this.Lab28);
                this.Controls.Add(this.Lab27);
                this.Controls.Add(this.Lab21);
                this.Controls.Add(this.Lab20);
                this.Controls.Add(this.Lab40);
                this.Controls.Add(this.Lab33);
                this.Controls.Add(this.Lab26);
                this.Controls.Add(this.Lab19);
                this.Controls.Add(this.Lab39);
                this.Controls.Add(this.Lab38);
                this.Controls.Add(this.Lab32);
                this.Controls.Add(this.Lab31);
                this.Controls.Add(this.Lab25);
                this.Controls.Add(this.Lab24);
                this.Controls.Add(this.Lab18);
                this.Controls.Add(this.Lab17);
                this.Controls.Add(this.Lab37);
                this.Controls.Add(this.Lab36);
                this.Controls.Add(this.Lab30);
                this.Controls.Add(this.Lab29);
                this.Controls.Add(this.Lab23);
                this.Controls.Add(this.Lab22);
                this.Controls.Add(this.Lab16);
                this.Controls.Add(this.Lab15);
                this.Controls.Add(this.All);
                this.Controls.Add(this.d2345);
                this.Controls.Add(this.d2245);
                this.Controls.Add(this.d2145);
                this.Controls.Add(this.d2045);
                this.Controls.Add(this.d1945);
                this.Controls.Add(this.d1845);
                this.Controls.Add(this.d1745);
                this.Controls.Add(this.d1645);
                this.Controls.Add(this.d1545);
                this.Controls.Add(this.d1445);
                this.Controls.Add(this.d1345);
                this.Controls.Add(this.d1245);
                this.Controls.Add(this.d1145);
                this.Controls.Add(this.d1045);
                this.Controls.Add(this.d0945);
                this.Controls.Add(this.d0845);
                this.Controls.Add(this.d0745);
                this.Controls.Add(this.d0645);
                this.Controls.Add(this.d0545);
                this.Controls.Add(this.d0445);
                this.Controls.Add(this.d0345);
                this.Controls.Add(this.d0245);
                this.Controls.Add(this.d0145);
                this.Controls.Add(this.d0045);
                this.Controls.Add(this.d2330);
                this.Controls.Add(this.d2230);
                this.Controls.Add(this.d2130);
                this.Controls.Add(this.d2030);
                this.Controls.Add(this.d1930);
                this.Controls.Add(this.d1830);
                this.Controls.Add(this.d1730);
                this.Controls.Add(this.d1630);
                this.Controls.Add(this.d1530);
                this.Controls.Add(this.d1430);
                this.Controls.Add(this.d1330);
                this.Controls.Add(this.d1230);
                this.Controls.Add(this.d1130);
                this.Controls.Add(this.d1030);
                this.Controls.Add(this.d0930);
                this.Controls.Add(this.d0830);
                this.Controls.Add(this.d0730);
                this.Controls.Add(this.d0630);
                this.Controls.Add(this.d0530);
                this.Controls.Add(this.d0430);
                this.Controls.Add(this.d0330);
                this.Controls.Add(this.d0230);
                this.Controls.Add(this.d0130);
                this.Controls.Add(this.d0030);
                this.Controls.Add(this.d2315);
                this.Controls.Add(this.d2215);
                this.Controls.Add(this.d2115);
                this.Controls.Add(this.d2015);
                this.Controls.Add(this.d1915);
                this.Controls.Add(this.d1815);
                this.Controls.Add(this.d1715);
                this.Controls.Add(this.d1615);
                this.Controls.Add(this.d1515);
                this.Controls.Add(this.d1415);
                this.Controls.Add(this.d1315);
                this.Controls.Add(this.d1215);
                this.Controls.Add(this.d1115);
                this.Controls.Add(this.d1015);
                this.Controls.Add(this.d0915);
                this.Controls.Add(this.d0815);
                this.Controls.Add(this.d0715);
                this.Controls.Add(this.d0615);
                this.Controls.Add(this.d0515);
                this.Controls.Add(this.d0415);
                this.Controls.Add(this.d0315);
                this.Controls.Add(this.d0215);
                this.Controls.Add(this.d0115);
                this.Controls.Add(this.d0015);
                this.Controls.Add(this.d23);
                this.Controls.Add(this.d22);
                this.Controls.Add(this.d21);
                this.Controls.Add(this.d20);
                this.Controls.Add(this.d19);
                this.Controls.Add(this.d18);
                this.Controls.Add(this.d17);
                this.Controls.Add(this.d16);
                this.Controls.Add(this.d15);
                this.Controls.Add(this.d14);
                this.Controls.Add(this.d13);
                this.Controls.Add(this.d12);
                this.Controls.Add(this.d11);
                this.Controls.Add(this.d10);
                this.Controls.Add(this.d09);
                this.Controls.Add(this.d08);
                this.Controls.Add(this.d07);
                this.Controls.Add(this.d06);
                this.Controls.Add(this.d05);
                this.Controls.Add(this.d04);
                this.Controls.Add(this.d03);
                this.Controls.Add(this.d02);
                this.Controls.Add(this.d01);
                this.Controls.Add(this.d00);
                this.Controls.Add(this.FixChoices);
                this.Controls.Add(this.Continue);
                this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Name = "FormGpsStep3";
                this.ShowIcon = false;
                this.Text = "Add Gps Fixes";
                this.Load += new System.EventHandler(this.FormGpsStep3_Load);
                this.ResumeLayout(false);
                this.PerformLayout();

        }
    }
        #endregion
}
