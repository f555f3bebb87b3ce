/*
 * Builds a fixed help window titled "About this screen" that shows a 24-row by 4-column grid of
 * yellow checkboxes, one for each quarter hour of the day. Beside the grid sits a read-only text
 * panel, and an "All" button sits under each column. The constructor builds every control through
 * InitializeComponent. Dispose releases the component container. Nothing in this class reads or
 * changes the checkbox states after layout.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GARTEZO
{
    public class HelpStep3first : Form
    {
        /// <summary>
        /// Only released by Dispose, and only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Left to right, All00 to All45 sit under the :00, :15, :30 and :45 columns.
        /// </summary>
        private Button All45;
        private Button All30;
        private Button All15;
        private Button All00;
        /// <summary>
        /// Quarter-hour checkboxes are named d plus the hour and minute digits, and their Text
        /// shows the time. For example, d0715 displays "07:15".
        /// </summary>
        private CheckBox d2345;
        private CheckBox d2245;
        private CheckBox d2145;
        private CheckBox d2045;
        private CheckBox d1945;
        private CheckBox d1845;
        private CheckBox d1745;
        private CheckBox d1645;
        private CheckBox d1545;
        private CheckBox d1445;
        private CheckBox d1345;
        private CheckBox d1245;
        private CheckBox d1145;
        private CheckBox d1045;
        private CheckBox d0945;
        private CheckBox d0845;
        private CheckBox d0745;
        private CheckBox d0645;
        private CheckBox d0545;
        private CheckBox d0445;
        private CheckBox d0345;
        private CheckBox d0245;
        private CheckBox d0145;
        private CheckBox d0045;
        private CheckBox d2330;
        private CheckBox d2230;
        private CheckBox d2130;
        private CheckBox d2030;
        private CheckBox d1930;
        private CheckBox d1830;
        private CheckBox d1730;
        private CheckBox d1630;
        private CheckBox d1530;
        private CheckBox d1430;
        private CheckBox d1330;
        private CheckBox d1230;
        private CheckBox d1130;
        private CheckBox d1030;
        private CheckBox d0930;
        private CheckBox d0830;
        private CheckBox d0730;
        private CheckBox d0630;
        private CheckBox d0530;
        private CheckBox d0430;
        private CheckBox d0330;
        private CheckBox d0230;
        private CheckBox d0130;
        private CheckBox d0030;
        private CheckBox d2315;
        private CheckBox d2215;
        private CheckBox d2115;
        private CheckBox d2015;
        private CheckBox d1915;
        private CheckBox d1815;
        private CheckBox d1715;
        private CheckBox d1615;
        private CheckBox d1515;
        private CheckBox d1415;
        private CheckBox d1315;
        private CheckBox d1215;
        private CheckBox d1115;
        private CheckBox d1015;
        private CheckBox d0915;
        private CheckBox d0815;
        private CheckBox d0715;
        private CheckBox d0615;
        private CheckBox d0515;
        private CheckBox d0415;
        private CheckBox d0315;
        private CheckBox d0215;
        private CheckBox d0115;
        private CheckBox d0015;
        /// <summary>
        /// The :00 column drops the minute digits, so d07 is the 07:00 box.
        /// </summary>
        private CheckBox d23;
        private CheckBox d22;
        private CheckBox d21;
        private CheckBox d20;
        private CheckBox d19;
        private CheckBox d18;
        private CheckBox d17;
        private CheckBox d16;
        private CheckBox d15;
        private CheckBox d14;
        private CheckBox d13;
        private CheckBox d12;
        private CheckBox d11;
        private CheckBox d10;
        private CheckBox d09;
        private CheckBox d08;
        private CheckBox d07;
        private CheckBox d06;
        private CheckBox d05;
        private CheckBox d04;
        private CheckBox d03;
        private CheckBox d02;
        private CheckBox d01;
        private CheckBox d00;
        private Label labelFixChoices;
        /// <summary>
        /// Read-only panel whose text is loaded from the form's resources under the key
        /// "topic1.Text".
        /// </summary>
        private RichTextBox topic1;

        /// <summary>
        /// Every control field stays null until InitializeComponent runs, so it must come first.
        /// </summary>
        public HelpStep3first()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When disposing is false (a finalizer call), managed components are left alone, but
        /// base.Dispose still runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all the controls, then sets their properties between SuspendLayout and
        /// ResumeLayout(false)/PerformLayout, so layout happens once at the end. The :00, :15, :30
        /// and :45 columns sit at x 12, 89, 168 and 247. Rows run from y 28 (hour 00) to 427 (hour
        /// 23), about 17 to 18 pixels apart. Tab order goes down each column and then across, from
        /// 285 (00:00) to 380 (23:45), then the buttons take 381 to 384 and the text panel takes
        /// 385.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HelpStep3first));
            All45 = new Button();
            All30 = new Button();
            All15 = new Button();
            All00 = new Button();
            d2345 = new CheckBox();
            d2245 = new CheckBox();
            d2145 = new CheckBox();
            d2045 = new CheckBox();
            d1945 = new CheckBox();
            d1845 = new CheckBox();
            d1745 = new CheckBox();
            d1645 = new CheckBox();
            d1545 = new CheckBox();
            d1445 = new CheckBox();
            d1345 = new CheckBox();
            d1245 = new CheckBox();
            d1145 = new CheckBox();
            d1045 = new CheckBox();
            d0945 = new CheckBox();
            d0845 = new CheckBox();
            d0745 = new CheckBox();
            d0645 = new CheckBox();
            d0545 = new CheckBox();
            d0445 = new CheckBox();
            d0345 = new CheckBox();
            d0245 = new CheckBox();
            d0145 = new CheckBox();
            d0045 = new CheckBox();
            d2330 = new CheckBox();
            d2230 = new CheckBox();
            d2130 = new CheckBox();
            d2030 = new CheckBox();
            d1930 = new CheckBox();
            d1830 = new CheckBox();
            d1730 = new CheckBox();
            d1630 = new CheckBox();
            d1530 = new CheckBox();
            d1430 = new CheckBox();
            d1330 = new CheckBox();
            d1230 = new CheckBox();
            d1130 = new CheckBox();
            d1030 = new CheckBox();
            d0930 = new CheckBox();
            d0830 = new CheckBox();
            d0730 = new CheckBox();
            d0630 = new CheckBox();
            d0530 = new CheckBox();
            d0430 = new CheckBox();
            d0330 = new CheckBox();
            d0230 = new CheckBox();
            d0130 = new CheckBox();
            d0030 = new CheckBox();
            d2315 = new CheckBox();
            d2215 = new CheckBox();
            d2115 = new CheckBox();
            d2015 = new CheckBox();
            d1915 = new CheckBox();
            d1815 = new CheckBox();
            d1715 = new CheckBox();
            d1615 = new CheckBox();
            d1515 = new CheckBox();
            d1415 = new CheckBox();
            d1315 = new CheckBox();
            d1215 = new CheckBox();
            d1115 = new CheckBox();
            d1015 = new CheckBox();
            d0915 = new CheckBox();
            d0815 = new CheckBox();
            d0715 = new CheckBox();
            d0615 = new CheckBox();
            d0515 = new CheckBox();
            d0415 = new CheckBox();
            d0315 = new CheckBox();
            d0215 = new CheckBox();
            d0115 = new CheckBox();
            d0015 = new CheckBox();
            d23 = new CheckBox();
            d22 = new CheckBox();
            d21 = new CheckBox();
            d20 = new CheckBox();
            d19 = new CheckBox();
            d18 = new CheckBox();
            d17 = new CheckBox();
            d16 = new CheckBox();
            d15 = new CheckBox();
            d14 = new CheckBox();
            d13 = new CheckBox();
            d12 = new CheckBox();
            d11 = new CheckBox();
            d10 = new CheckBox();
            d09 = new CheckBox();
            d08 = new CheckBox();
            d07 = new CheckBox();
            d06 = new CheckBox();
            d05 = new CheckBox();
            d04 = new CheckBox();
            d03 = new CheckBox();
            d02 = new CheckBox();
            d01 = new CheckBox();
            d00 = new CheckBox();
            labelFixChoices = new Label();
            topic1 = new RichTextBox();
            SuspendLayout();
            // 
            // All45
            // 
            All45.BackColor = Color.Cyan;
            All45.Font = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            All45.Location = new Point(260, 454);
            All45.Name = "All45";
            All45.Size = new Size(35, 23);
            All45.TabIndex = 384;
            All45.Text = "All";
            All45.UseVisualStyleBackColor = false;
            // 
            // All30
            // 
            All30.BackColor = Color.Cyan;
            All30.Font = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            All30.Location = new Point(182, 454);
            All30.Name = "All30";
            All30.Size = new Size(35, 23);
            All30.TabIndex = 383;
            All30.Text = "All";
            All30.UseVisualStyleBackColor = false;
            // 
            // All15
            // 
            All15.BackColor = Color.Cyan;
            All15.Font = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            All15.Location = new Point(103, 454);
            All15.Name = "All15";
            All15.Size = new Size(35, 23);
            All15.TabIndex = 382;
            All15.Text = "All";
            All15.UseVisualStyleBackColor = false;
            // 
            // All00
            // 
            All00.BackColor = Color.Cyan;
            All00.Font = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            All00.Location = new Point(25, 454);
            All00.Name = "All00";
            All00.Size = new Size(35, 23);
            All00.TabIndex = 381;
            All00.Text = "All";
            All00.UseVisualStyleBackColor = false;
            // 
            // d2345
            // 
            d2345.AutoSize = true;
            d2345.ForeColor = Color.Yellow;
            d2345.Location = new Point(247, 427);
            d2345.Name = "d2345";
            d2345.Size = new Size(53, 17);
            d2345.TabIndex = 380;
            d2345.Text = "23:45";
            d2345.UseVisualStyleBackColor = true;
            // 
            // d2245
            // 
            d2245.AutoSize = true;
            d2245.ForeColor = Color.Yellow;
            d2245.Location = new Point(247, 409);
            d2245.Name = "d2245";
            d2245.Size = new Size(53, 17);
            d2245.TabIndex = 379;
            d2245.Text = "22:45";
            d2245.UseVisualStyleBackColor = true;
            // 
            // d2145
            // 
            d2145.AutoSize = true;
            d2145.ForeColor = Color.Yellow;
            d2145.Location = new Point(247, 392);
            d2145.Name = "d2145";
            d2145.Size = new Size(53, 17);
            d2145.TabIndex = 378;
            d2145.Text = "21:45";
            d2145.UseVisualStyleBackColor = true;
            // 
            // d2045
            // 
            d2045.AutoSize = true;
            d2045.ForeColor = Color.Yellow;
            d2045.Location = new Point(247, 375);
            d2045.Name = "d2045";
            d2045.Size = new Size(53, 17);
            d2045.TabIndex = 377;
            d2045.Text = "20:45";
            d2045.UseVisualStyleBackColor = true;
            // 
            // d1945
            // 
            d1945.AutoSize = true;
            d1945.ForeColor = Color.Yellow;
            d1945.Location = new Point(247, 357);
            d1945.Name = "d1945";
            d1945.Size = new Size(53, 17);
            d1945.TabIndex = 376;
            d1945.Text = "19:45";
            d1945.UseVisualStyleBackColor = true;
            // 
            // d1845
            // 
            d1845.AutoSize = true;
            d1845.ForeColor = Color.Yellow;
            d1845.Location = new Point(247, 341);
            d1845.Name = "d1845";
            d1845.Size = new Size(53, 17);
            d1845.TabIndex = 375;
            d1845.Text = "18:45";
            d1845.UseVisualStyleBackColor = true;
            // 
            // d1745
            // 
            d1745.AutoSize = true;
            d1745.ForeColor = Color.Yellow;
            d1745.Location = new Point(247, 324);
            d1745.Name = "d1745";
            d1745.Size = new Size(53, 17);
            d1745.TabIndex = 374;
            d1745.Text = "17:45";
            d1745.UseVisualStyleBackColor = true;
            // 
            // d1645
            // 
            d1645.AutoSize = true;
            d1645.ForeColor = Color.Yellow;
            d1645.Location = new Point(247, 306);
            d1645.Name = "d1645";
            d1645.Size = new Size(53, 17);
            d1645.TabIndex = 373;
            d1645.Text = "16:45";
            d1645.UseVisualStyleBackColor = true;
            // 
            // d1545
            // 
            d1545.AutoSize = true;
            d1545.ForeColor = Color.Yellow;
            d1545.Location = new Point(247, 289);
            d1545.Name = "d1545";
            d1545.Size = new Size(53, 17);
            d1545.TabIndex = 372;
            d1545.Text = "15:45";
            d1545.UseVisualStyleBackColor = true;
            // 
            // d1445
            // 
            d1445.AutoSize = true;
            d1445.ForeColor = Color.Yellow;
            d1445.Location = new Point(247, 271);
            d1445.Name = "d1445";
            d1445.Size = new Size(53, 17);
            d1445.TabIndex = 371;
            d1445.Text = "14:45";
            d1445.UseVisualStyleBackColor = true;
            // 
            // d1345
            // 
            d1345.AutoSize = true;
            d1345.ForeColor = Color.Yellow;
            d1345.Location = new Point(247, 254);
            d1345.Name = "d1345";
            d1345.Size = new Size(53, 17);
            d1345.TabIndex = 370;
            d1345.Text = "13:45";
            d1345.UseVisualStyleBackColor = true;
            // 
            // d1245
            // 
            d1245.AutoSize = true;
            d1245.ForeColor = Color.Yellow;
            d1245.Location = new Point(247, 236);
            d1245.Name = "d1245";
            d1245.Size = new Size(53, 17);
            d1245.TabIndex = 369;
            d1245.Text = "12:45";
            d1245.UseVisualStyleBackColor = true;
            // 
            // d1145
            // 
            d1145.AutoSize = true;
            d1145.ForeColor = Color.Yellow;
            d1145.Location = new Point(247, 219);
            d1145.Name = "d1145";
            d1145.Size = new Size(53, 17);
            d1145.TabIndex = 368;
            d1145.Text = "11:45";
            d1145.UseVisualStyleBackColor = true;
            // 
            // d1045
            // 
            d1045.AutoSize = true;
            d1045.ForeColor = Color.Yellow;
            d1045.Location = new Point(247, 201);
            d1045.Name = "d1045";
            d1045.Size = new Size(53, 17);
            d1045.TabIndex = 367;
            d1045.Text = "10:45";
            d1045.UseVisualStyleBackColor = true;
            // 
            // d0945
            // 
            d0945.AutoSize = true;
            d0945.ForeColor = Color.Yellow;
            d0945.Location = new Point(247, 184);
            d0945.Name = "d0945";
            d0945.Size = new Size(53, 17);
            d0945.TabIndex = 366;
            d0945.Text = "09:45";
            d0945.UseVisualStyleBackColor = true;
            // 
            // d0845
            // 
            d0845.AutoSize = true;
            d0845.ForeColor = Color.Yellow;
            d0845.Location = new Point(247, 167);
            d0845.Name = "d0845";
            d0845.Size = new Size(53, 17);
            d0845.TabIndex = 365;
            d0845.Text = "08:45";
            d0845.UseVisualStyleBackColor = true;
            // 
            // d0745
            // 
            d0745.AutoSize = true;
            d0745.ForeColor = Color.Yellow;
            d0745.Location = new Point(247, 149);
            d0745.Name = "d0745";
            d0745.Size = new Size(53, 17);
            d0745.TabIndex = 364;
            d0745.Text = "07:45";
            d0745.UseVisualStyleBackColor = true;
            // 
            // d0645
            // 
            d0645.AutoSize = true;
            d0645.ForeColor = Color.Yellow;
            d0645.Location = new Point(247, 133);
            d0645.Name = "d0645";
            d0645.Size = new Size(53, 17);
            d0645.TabIndex = 363;
            d0645.Text = "06:45";
            d0645.UseVisualStyleBackColor = true;
            // 
            // d0545
            // 
            d0545.AutoSize = true;
            d0545.ForeColor = Color.Yellow;
            d0545.Location = new Point(247, 116);
            d0545.Name = "d0545";
            d0545.Size = new Size(53, 17);
            d0545.TabIndex = 362;
            d0545.Text = "05:45";
            d0545.UseVisualStyleBackColor = true;
            // 
            // d0445
            // 
            d0445.AutoSize = true;
            d0445.ForeColor = Color.Yellow;
            d0445.Location = new Point(247, 98);
            d0445.Name = "d0445";
            d0445.Size = new Size(53, 17);
            d0445.TabIndex = 361;
            d0445.Text = "04:45";
            d0445.UseVisualStyleBackColor = true;
            // 
            // d0345
            // 
            d0345.AutoSize = true;
            d0345.ForeColor = Color.Yellow;
            d0345.Location = new Point(247, 81);
            d0345.Name = "d0345";
            d0345.Size = new Size(53, 17);
            d0345.TabIndex = 360;
            d0345.Text = "03:45";
            d0345.UseVisualStyleBackColor = true;
            // 
            // d0245
            // 
            d0245.AutoSize = true;
            d0245.ForeColor = Color.Yellow;
            d0245.Location = new Point(247, 63);
            d0245.Name = "d0245";
            d0245.Size = new Size(53, 17);
            d0245.TabIndex = 359;
            d0245.Text = "02:45";
            d0245.UseVisualStyleBackColor = true;
            // 
            // d0145
            // 
            d0145.AutoSize = true;
            d0145.ForeColor = Color.Yellow;
            d0145.Location = new Point(247, 46);
            d0145.Name = "d0145";
            d0145.Size = new Size(53, 17);
            d0145.TabIndex = 358;
            d0145.Text = "01:45";
            d0145.UseVisualStyleBackColor = true;
            // 
            // d0045
            // 
            d0045.AutoSize = true;
            d0045.ForeColor = Color.Yellow;
            d0045.Location = new Point(247, 28);
            d0045.Name = "d0045";
            d0045.Size = new Size(53, 17);
            d0045.TabIndex = 357;
            d0045.Text = "00:45";
            d0045.UseVisualStyleBackColor = true;
            // 
            // d2330
            // 
            d2330.AutoSize = true;
            d2330.ForeColor = Color.Yellow;
            d2330.Location = new Point(168, 427);
            d2330.Name = "d2330";
            d2330.Size = new Size(53, 17);
            d2330.TabIndex = 356;
            d2330.Text = "23:30";
            d2330.UseVisualStyleBackColor = true;
            // 
            // d2230
            // 
            d2230.AutoSize = true;
            d2230.ForeColor = Color.Yellow;
            d2230.Location = new Point(168, 409);
            d2230.Name = "d2230";
            d2230.Size = new Size(53, 17);
            d2230.TabIndex = 355;
            d2230.Text = "22:30";
            d2230.UseVisualStyleBackColor = true;
            // 
            // d2130
            // 
            d2130.AutoSize = true;
            d2130.ForeColor = Color.Yellow;
            d2130.Location = new Point(168, 392);
            d2130.Name = "d2130";
            d2130.Size = new Size(53, 17);
            d2130.TabIndex = 354;
            d2130.Text = "21:30";
            d2130.UseVisualStyleBackColor = true;
            // 
            // d2030
            // 
            d2030.AutoSize = true;
            d2030.ForeColor = Color.Yellow;
            d2030.Location = new Point(168, 375);
            d2030.Name = "d2030";
            d2030.Size = new Size(53, 17);
            d2030.TabIndex = 353;
            d2030.Text = "20:30";
            d2030.UseVisualStyleBackColor = true;
            // 
            // d1930
            // 
            d1930.AutoSize = true;
            d1930.ForeColor = Color.Yellow;
            d1930.Location = new Point(168, 357);
            d1930.Name = "d1930";
            d1930.Size = new Size(53, 17);
            d1930.TabIndex = 352;
            d1930.Text = "19:30";
            d1930.UseVisualStyleBackColor = true;
            // 
            // d1830
            // 
            d1830.AutoSize = true;
            d1830.ForeColor = Color.Yellow;
            d1830.Location = new Point(168, 341);
            d1830.Name = "d1830";
            d1830.Size = new Size(53, 17);
            d1830.TabIndex = 351;
            d1830.Text = "18:30";
            d1830.UseVisualStyleBackColor = true;
            // 
            // d1730
            // 
            d1730.AutoSize = true;
            d1730.ForeColor = Color.Yellow;
            d1730.Location = new Point(168, 324);
            d1730.Name = "d1730";
            d1730.Size = new Size(53, 17);
            d1730.TabIndex = 350;
            d1730.Text = "17:30";
            d1730.UseVisualStyleBackColor = true;
            // 
            // d1630
            // 
            d1630.AutoSize = true;
            d1630.ForeColor = Color.Yellow;
            d1630.Location = new Point(168, 306);
            d1630.Name = "d1630";
            d1630.Size = new Size(53, 17);
            d1630.TabIndex = 349;
            d1630.Text = "16:30";
            d1630.UseVisualStyleBackColor = true;
            // 
            // d1530
            // 
            d1530.AutoSize = true;
            d1530.ForeColor = Color.Yellow;
            d1530.Location = new Point(168, 289);
            d1530.Name = "d1530";
            d1530.Size = new Size(53, 17);
            d1530.TabIndex = 348;
            d1530.Text = "15:30";
            d1530.UseVisualStyleBackColor = true;
            // 
            // d1430
            // 
            d1430.AutoSize = true;
            d1430.ForeColor = Color.Yellow;
            d1430.Location = new Point(168, 271);
            d1430.Name = "d1430";
            d1430.Size = new Size(53, 17);
            d1430.TabIndex = 347;
            d1430.Text = "14:30";
            d1430.UseVisualStyleBackColor = true;
            // 
            // d1330
            // 
            d1330.AutoSize = true;
            d1330.ForeColor = Color.Yellow;
            d1330.Location = new Point(168, 254);
            d1330.Name = "d1330";
            d1330.Size = new Size(53, 17);
            d1330.TabIndex = 346;
            d1330.Text = "13:30";
            d1330.UseVisualStyleBackColor = true;
            // 
            // d1230
            // 
            d1230.AutoSize = true;
            d1230.ForeColor = Color.Yellow;
            d1230.Location = new Point(168, 236);
            d1230.Name = "d1230";
            d1230.Size = new Size(53, 17);
            d1230.TabIndex = 345;
            d1230.Text = "12:30";
            d1230.UseVisualStyleBackColor = true;
            // 
            // d1130
            // 
            d1130.AutoSize = true;
            d1130.ForeColor = Color.Yellow;
            d1130.Location = new Point(168, 219);
            d1130.Name = "d1130";
            d1130.Size = new Size(53, 17);
            d1130.TabIndex = 344;
            d1130.Text = "11:30";
            d1130.UseVisualStyleBackColor = true;
            // 
            // d1030
            // 
            d1030.AutoSize = true;
            d1030.ForeColor = Color.Yellow;
            d1030.Location = new Point(168, 201);
            d1030.Name = "d1030";
            d1030.Size = new Size(53, 17);
            d1030.TabIndex = 343;
            d1030.Text = "10:30";
            d1030.UseVisualStyleBackColor = true;
            // 
            // d0930
            // 
            d0930.AutoSize = true;
            d0930.ForeColor = Color.Yellow;
            d0930.Location = new Point(168, 184);
            d0930.Name = "d0930";
            d0930.Size = new Size(53, 17);
            d0930.TabIndex = 342;
            d0930.Text = "09:30";
            d0930.UseVisualStyleBackColor = true;
            // 
            // d0830
            // 
            d0830.AutoSize = true;
            d0830.ForeColor = Color.Yellow;
            d0830.Location = new Point(168, 167);
            d0830.Name = "d0830";
            d0830.Size = new Size(53, 17);
            d0830.TabIndex = 341;
            d0830.Text = "08:30";
            d0830.UseVisualStyleBackColor = true;
            // 
            // d0730
            // 
            d0730.AutoSize = true;
            d0730.ForeColor = Color.Yellow;
            d0730.Location = new Point(168, 149);
            d0730.Name = "d0730";
            d0730.Size = new Size(53, 17);
            d0730.TabIndex = 340;
            d0730.Text = "07:30";
            d0730.UseVisualStyleBackColor = true;
            // 
            // d0630
            // 
            d0630.AutoSize = true;
            d0630.ForeColor = Color.Yellow;
            d0630.Location = new Point(168, 133);
            d0630.Name = "d0630";
            d0630.Size = new Size(53, 17);
            d0630.TabIndex = 339;
            d0630.Text = "06:30";
            d0630.UseVisualStyleBackColor = true;
            // 
            // d0530
            // 
            d0530.AutoSize = true;
            d0530.ForeColor = Color.Yellow;
            d0530.Location = new Point(168, 116);
            d0530.Name = "d0530";
            d0530.Size = new Size(53, 17);
            d0530.TabIndex = 338;
            d0530.Text = "05:30";
            d0530.UseVisualStyleBackColor = true;
            // 
            // d0430
            // 
            d0430.AutoSize = true;
            d0430.ForeColor = Color.Yellow;
            d0430.Location = new Point(168, 98);
            d0430.Name = "d0430";
            d0430.Size = new Size(53, 17);
            d0430.TabIndex = 337;
            d0430.Text = "04:30";
            d0430.UseVisualStyleBackColor = true;
            // 
            // d0330
            // 
            d0330.AutoSize = true;
            d0330.ForeColor = Color.Yellow;
            d0330.Location = new Point(168, 81);
            d0330.Name = "d0330";
            d0330.Size = new Size(53, 17);
            d0330.TabIndex = 336;
            d0330.Text = "03:30";
            d0330.UseVisualStyleBackColor = true;
            // 
            // d0230
            // 
            d0230.AutoSize = true;
            d0230.ForeColor = Color.Yellow;
            d0230.Location = new Point(168, 63);
            d0230.Name = "d0230";
            d0230.Size = new Size(53, 17);
            d0230.TabIndex = 335;
            d0230.Text = "02:30";
            d0230.UseVisualStyleBackColor = true;
            // 
            // d0130
            // 
            d0130.AutoSize = true;
            d0130.ForeColor = Color.Yellow;
            d0130.Location = new Point(168, 46);
            d0130.Name = "d0130";
            d0130.Size = new Size(53, 17);
            d0130.TabIndex = 334;
            d0130.Text = "01:30";
            d0130.UseVisualStyleBackColor = true;
            // 
            // d0030
            // 
            d0030.AutoSize = true;
            d0030.ForeColor = Color.Yellow;
            d0030.Location = new Point(168, 28);
            d0030.Name = "d0030";
            d0030.Size = new Size(53, 17);
            d0030.TabIndex = 333;
            d0030.Text = "00:30";
            d0030.UseVisualStyleBackColor = true;
            // 
            // d2315
            // 
            d2315.AutoSize = true;
            d2315.ForeColor = Color.Yellow;
            d2315.Location = new Point(89, 427);
            d2315.Name = "d2315";
            d2315.Size = new Size(53, 17);
            d2315.TabIndex = 332;
            d2315.Text = "23:15";
            d2315.UseVisualStyleBackColor = true;
            // 
            // d2215
            // 
            d2215.AutoSize = true;
            d2215.ForeColor = Color.Yellow;
            d2215.Location = new Point(89, 409);
            d2215.Name = "d2215";
            d2215.Size = new Size(53, 17);
            d2215.TabIndex = 331;
            d2215.Text = "22:15";
            d2215.UseVisualStyleBackColor = true;
            // 
            // d2115
            // 
            d2115.AutoSize = true;
            d2115.ForeColor = Color.Yellow;
            d2115.Location = new Point(89, 392);
            d2115.Name = "d2115";
            d2115.Size = new Size(53, 17);
            d2115.TabIndex = 330;
            d2115.Text = "21:15";
            d2115.UseVisualStyleBackColor = true;
            // 
            // d2015
            // 
            d2015.AutoSize = true;
            d2015.ForeColor = Color.Yellow;
            d2015.Location = new Point(89, 375);
            d2015.Name = "d2015";
            d2015.Size = new Size(53, 17);
            d2015.TabIndex = 329;
            d2015.Text = "20:15";
            d2015.UseVisualStyleBackColor = true;
            // 
            // d1915
            // 
            d1915.AutoSize = true;
            d1915.ForeColor = Color.Yellow;
            d1915.Location = new Point(89, 357);
            d1915.Name = "d1915";
            d1915.Size = new Size(53, 17);
            d1915.TabIndex = 328;
            d1915.Text = "19:15";
            d1915.UseVisualStyleBackColor = true;
            // 
            // d1815
            // 
            d1815.AutoSize = true;
            d1815.ForeColor = Color.Yellow;
            d1815.Location = new Point(89, 341);
            d1815.Name = "d1815";
            d1815.Size = new Size(53, 17);
            d1815.TabIndex = 327;
            d1815.Text = "18:15";
            d1815.UseVisualStyleBackColor = true;
            // 
            // d1715
            // 
            d1715.AutoSize = true;
            d1715.ForeColor = Color.Yellow;
            d1715.Location = new Point(89, 324);
            d1715.Name = "d1715";
            d1715.Size = new Size(53, 17);
            d1715.TabIndex = 326;
            d1715.Text = "17:15";
            d1715.UseVisualStyleBackColor = true;
            // 
            // d1615
            // 
            d1615.AutoSize = true;
            d1615.ForeColor = Color.Yellow;
            d1615.Location = new Point(89, 306);
            d1615.Name = "d1615";
            d1615.Size = new Size(53, 17);
            d1615.TabIndex = 325;
            d1615.Text = "16:15";
            d1615.UseVisualStyleBackColor = true;
            // 
            // d1515
            // 
            d1515.AutoSize = true;
            d1515.ForeColor = Color.Yellow;
            d1515.Location = new Point(89, 289);
            d1515.Name = "d1515";
            d1515.Size = new Size(53, 17);
            d1515.TabIndex = 324;
            d1515.Text = "15:15";
            d1515.UseVisualStyleBackColor = true;
            // 
            // d1415
            // 
            d1415.AutoSize = true;
            d1415.ForeColor = Color.Yellow;
            d1415.Location = new Point(89, 271);
            d1415.Name = "d1415";
            d1415.Size = new Size(53, 17);
            d1415.TabIndex = 323;
            d1415.Text = "14:15";
            d1415.UseVisualStyleBackColor = true;
            // 
            // d1315
            // 
            d1315.AutoSize = true;
            d1315.ForeColor = Color.Yellow;
            d1315.Location = new Point(89, 254);
            d1315.Name = "d1315";
            d1315.Size = new Size(53, 17);
            d1315.TabIndex = 322;
            d1315.Text = "13:15";
            d1315.UseVisualStyleBackColor = true;
            // 
            // d1215
            // 
            d1215.AutoSize = true;
            d1215.ForeColor = Color.Yellow;
            d1215.Location = new Point(89, 236);
            d1215.Name = "d1215";
            d1215.Size = new Size(53, 17);
            d1215.TabIndex = 321;
            d1215.Text = "12:15";
            d1215.UseVisualStyleBackColor = true;
            // 
            // d1115
            // 
            d1115.AutoSize = true;
            d1115.ForeColor = Color.Yellow;
            d1115.Location = new Point(89, 219);
            d1115.Name = "d1115";
            d1115.Size = new Size(53, 17);
            d1115.TabIndex = 320;
            d1115.Text = "11:15";
            d1115.UseVisualStyleBackColor = true;
            // 
            // d1015
            // 
            d1015.AutoSize = true;
            d1015.ForeColor = Color.Yellow;
            d1015.Location = new Point(89, 201);
            d1015.Name = "d1015";
            d1015.Size = new Size(53, 17);
            d1015.TabIndex = 319;
            d1015.Text = "10:15";
            d1015.UseVisualStyleBackColor = true;
            // 
            // d0915
            // 
            d0915.AutoSize = true;
            d0915.ForeColor = Color.Yellow;
            d0915.Location = new Point(89, 184);
            d0915.Name = "d0915";
            d0915.Size = new Size(53, 17);
            d0915.TabIndex = 318;
            d0915.Text = "09:15";
            d0915.UseVisualStyleBackColor = true;
            // 
            // d0815
            // 
            d0815.AutoSize = true;
            d0815.ForeColor = Color.Yellow;
            d0815.Location = new Point(89, 167);
            d0815.Name = "d0815";
            d0815.Size = new Size(53, 17);
            d0815.TabIndex = 317;
            d0815.Text = "08:15";
            d0815.UseVisualStyleBackColor = true;
            // 
            // d0715
            // 
            d0715.AutoSize = true;
            d0715.ForeColor = Color.Yellow;
            d0715.Location = new Point(89, 149);
            d0715.Name = "d0715";
            d0715.Size = new Size(53, 17);
            d0715.TabIndex = 316;
            d0715.Text = "07:15";
            d0715.UseVisualStyleBackColor = true;
            // 
            // d0615
            // 
            d0615.AutoSize = true;
            d0615.ForeColor = Color.Yellow;
            d0615.Location = new Point(89, 133);
            d0615.Name = "d0615";
            d0615.Size = new Size(53, 17);
            d0615.TabIndex = 315;
            d0615.Text = "06:15";
            d0615.UseVisualStyleBackColor = true;
            // 
            // d0515
            // 
            d0515.AutoSize = true;
            d0515.ForeColor = Color.Yellow;
            d0515.Location = new Point(89, 116);
            d0515.Name = "d0515";
            d0515.Size = new Size(53, 17);
            d0515.TabIndex = 314;
            d0515.Text = "05:15";
            d0515.UseVisualStyleBackColor = true;
            // 
            // d0415
            // 
            d0415.AutoSize = true;
            d0415.ForeColor = Color.Yellow;
            d0415.Location = new Point(89, 98);
            d0415.Name = "d0415";
            d0415.Size = new Size(53, 17);
            d0415.TabIndex = 313;
            d0415.Text = "04:15";
            d0415.UseVisualStyleBackColor = true;
            // 
            // d0315
            // 
            d0315.AutoSize = true;
            d0315.ForeColor = Color.Yellow;
            d0315.Location = new Point(89, 81);
            d0315.Name = "d0315";
            d0315.Size = new Size(53, 17);
            d0315.TabIndex = 312;
            d0315.Text = "03:15";
            d0315.UseVisualStyleBackColor = true;
            // 
            // d0215
            // 
            d0215.AutoSize = true;
            d0215.ForeColor = Color.Yellow;
            d0215.Location = new Point(89, 63);
            d0215.Name = "d0215";
            d0215.Size = new Size(53, 17);
            d0215.TabIndex = 311;
            d0215.Text = "02:15";
            d0215.UseVisualStyleBackColor = true;
            // 
            // d0115
            // 
            d0115.AutoSize = true;
            d0115.ForeColor = Color.Yellow;
            d0115.Location = new Point(89, 46);
            d0115.Name = "d0115";
            d0115.Size = new Size(53, 17);
            d0115.TabIndex = 310;
            d0115.Text = "01:15";
            d0115.UseVisualStyleBackColor = true;
            // 
            // d0015
            // 
            d0015.AutoSize = true;
            d0015.ForeColor = Color.Yellow;
            d0015.Location = new Point(89, 28);
            d0015.Name = "d0015";
            d0015.Size = new Size(53, 17);
            d0015.TabIndex = 309;
            d0015.Text = "00:15";
            d0015.UseVisualStyleBackColor = true;
            // 
            // d23
            // 
            d23.AutoSize = true;
            d23.ForeColor = Color.Yellow;
            d23.Location = new Point(12, 427);
            d23.Name = "d23";
            d23.Size = new Size(53, 17);
            d23.TabIndex = 308;
            d23.Text = "23:00";
            d23.UseVisualStyleBackColor = true;
            // 
            // d22
            // 
            d22.AutoSize = true;
            d22.ForeColor = Color.Yellow;
            d22.Location = new Point(12, 409);
            d22.Name = "d22";
            d22.Size = new Size(53, 17);
            d22.TabIndex = 307;
            d22.Text = "22:00";
            d22.UseVisualStyleBackColor = true;
            // 
            // d21
            // 
            d21.AutoSize = true;
            d21.ForeColor = Color.Yellow;
            d21.Location = new Point(12, 392);
            d21.Name = "d21";
            d21.Size = new Size(53, 17);
            d21.TabIndex = 306;
            d21.Text = "21:00";
            d21.UseVisualStyleBackColor = true;
            // 
            // d20
            // 
            d20.AutoSize = true;
            d20.ForeColor = Color.Yellow;
            d20.Location = new Point(12, 375);
            d20.Name = "d20";
            d20.Size = new Size(53, 17);
            d20.TabIndex = 305;
            d20.Text = "20:00";
            d20.UseVisualStyleBackColor = true;
            // 
            // d19
            // 
            d19.AutoSize = true;
            d19.ForeColor = Color.Yellow;
            d19.Location = new Point(12, 357);
            d19.Name = "d19";
            d19.Size = new Size(53, 17);
            d19.TabIndex = 304;
            d19.Text = "19:00";
            d19.UseVisualStyleBackColor = true;
            // 
            // d18
            // 
            d18.AutoSize = true;
            d18.ForeColor = Color.Yellow;
            d18.Location = new Point(12, 341);
            d18.Name = "d18";
            d18.Size = new Size(53, 17);
            d18.TabIndex = 303;
            d18.Text = "18:00";
            d18.UseVisualStyleBackColor = true;
            // 
            // d17
            // 
            d17.AutoSize = true;
            d17.ForeColor = Color.Yellow;
            d17.Location = new Point(12, 324);
            d17.Name = "d17";
            d17.Size = new Size(53, 17);
            d17.TabIndex = 302;
            d17.Text = "17:00";
            d17.UseVisualStyleBackColor = true;
            // 
            // d16
            // 
            d16.AutoSize = true;
            d16.ForeColor = Color.Yellow;
            d16.Location = new Point(12, 306);
            d16.Name = "d16";
            d16.Size = new Size(53, 17);
            d16.TabIndex = 301;
            d16.Text = "16:00";
            d16.UseVisualStyleBackColor = true;
            // 
            // d15
            // 
            d15.AutoSize = true;
            d15.ForeColor = Color.Yellow;
            d15.Location = new Point(12, 289);
            d15.Name = "d15";
            d15.Size = new Size(53, 17);
            d15.TabIndex = 300;
            d15.Text = "15:00";
            d15.UseVisualStyleBackColor = true;
            // 
            // d14
            // 
            d14.AutoSize = true;
            d14.ForeColor = Color.Yellow;
            d14.Location = new Point(12, 271);
            d14.Name = "d14";
            d14.Size = new Size(53, 17);
            d14.TabIndex = 299;
            d14.Text = "14:00";
            d14.UseVisualStyleBackColor = true;
            // 
            // d13
            // 
            d13.AutoSize = true;
            d13.ForeColor = Color.Yellow;
            d13.Location = new Point(12, 254);
            d13.Name = "d13";
            d13.Size = new Size(53, 17);
            d13.TabIndex = 298;
            d13.Text = "13:00";
            d13.UseVisualStyleBackColor = true;
            // 
            // d12
            // 
            d12.AutoSize = true;
            d12.ForeColor = Color.Yellow;
            d12.Location = new Point(12, 236);
            d12.Name = "d12";
            d12.Size = new Size(53, 17);
            d12.TabIndex = 297;
            d12.Text = "12:00";
            d12.UseVisualStyleBackColor = true;
            // 
            // d11
            // 
            d11.AutoSize = true;
            d11.ForeColor = Color.Yellow;
            d11.Location = new Point(12, 219);
            d11.Name = "d11";
            d11.Size = new Size(53, 17);
            d11.TabIndex = 296;
            d11.Text = "11:00";
            d11.UseVisualStyleBackColor = true;
            // 
            // d10
            // 
            d10.AutoSize = true;
            d10.ForeColor = Color.Yellow;
            d10.Location = new Point(12, 201);
            d10.Name = "d10";
            d10.Size = new Size(53, 17);
            d10.TabIndex = 295;
            d10.Text = "10:00";
            d10.UseVisualStyleBackColor = true;
            // 
            // d09
            // 
            d09.AutoSize = true;
            d09.ForeColor = Color.Yellow;
            d09.Location = new Point(12, 184);
            d09.Name = "d09";
            d09.Size = new Size(53, 17);
            d09.TabIndex = 294;
            d09.Text = "09:00";
            d09.UseVisualStyleBackColor = true;
            // 
            // d08
            // 
            d08.AutoSize = true;
            d08.ForeColor = Color.Yellow;
            d08.Location = new Point(12, 167);
            d08.Name = "d08";
            d08.Size = new Size(53, 17);
            d08.TabIndex = 293;
            d08.Text = "08:00";
            d08.UseVisualStyleBackColor = true;
            // 
            // d07
            // 
            d07.AutoSize = true;
            d07.ForeColor = Color.Yellow;
            d07.Location = new Point(12, 149);
            d07.Name = "d07";
            d07.Size = new Size(53, 17);
            d07.TabIndex = 292;
            d07.Text = "07:00";
            d07.UseVisualStyleBackColor = true;
            // 
            // d06
            // 
            d06.AutoSize = true;
            d06.ForeColor = Color.Yellow;
            d06.Location = new Point(12, 133);
            d06.Name = "d06";
            d06.Size = new Size(53, 17);
            d06.TabIndex = 291;
            d06.Text = "06:00";
            d06.UseVisualStyleBackColor = true;
            // 
            // d05
            // 
            d05.AutoSize = true;
            d05.ForeColor = Color.Yellow;
            d05.Location = new Point(12, 116);
            d05.Name = "d05";
            d05.Size = new Size(53, 17);
            d05.TabIndex = 290;
            d05.Text = "05:00";
            d05.UseVisualStyleBackColor = true;
            // 
            // d04
            // 
            d04.AutoSize = true;
            d04.ForeColor = Color.Yellow;
            d04.Location = new Point(12, 98);
            d04.Name = "d04";
            d04.Size = new Size(53, 17);
            d04.TabIndex = 289;
            d04.Text = "04:00";
            d04.UseVisualStyleBackColor = true;
            // 
            // d03
            // 
            d03.AutoSize = true;
            d03.ForeColor = Color.Yellow;
            d03.Location = new Point(12, 81);
            d03.Name = "d03";
            d03.Size = new Size(53, 17);
            d03.TabIndex = 288;
            d03.Text = "03:00";
            d03.UseVisualStyleBackColor = true;
            // 
            // d02
            // 
            d02.AutoSize = true;
            d02.ForeColor = Color.Yellow;
            d02.Location = new Point(12, 63);
            d02.Name = "d02";
            d02.Size = new Size(53, 17);
            d02.TabIndex = 287;
            d02.Text = "02:00";
            d02.UseVisualStyleBackColor = true;
            // 
            // d01
            // 
            d01.AutoSize = true;
            d01.ForeColor = Color.Yellow;
            d01.Location = new Point(12, 46);
            d01.Name = "d01";
            d01.Size = new Size(53, 17);
            d01.TabIndex = 286;
            d01.Text = "01:00";
            d01.UseVisualStyleBackColor = true;
            // 
            // d00
            // 
            d00.AutoSize = true;
            d00.ForeColor = Color.Yellow;
            d00.Location = new Point(12, 28);
            d00.Name = "d00";
            d00.Size = new Size(53, 17);
            d00.TabIndex = 285;
            d00.Text = "00:00";
            d00.UseVisualStyleBackColor = true;
            // 
            // labelFixChoices
            // 
            labelFixChoices.Font = new Font("Arial", 10F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            labelFixChoices.ForeColor = Color.Yellow;
            labelFixChoices.Location = new Point(100, 5);
            labelFixChoices.Margin = new Padding(0);
            labelFixChoices.Name = "labelFixChoices";
            labelFixChoices.Size = new Size(99, 18);
            labelFixChoices.TabIndex = 284;
            labelFixChoices.Text = "Fix Choices";
            // 
            // topic1
            // 
            topic1.BackColor = SystemColors.Window;
            topic1.BorderStyle = BorderStyle.FixedSingle;
            topic1.Location = new Point(317, 116);
            topic1.Name = "topic1";
            topic1.ReadOnly = true;
            topic1.Size = new Size(351, 259);
            topic1.TabIndex = 385;
            topic1.Text = resources.GetString("topic1.Text");
            // 
            // HelpStep3first
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(680, 483);
            Controls.Add(topic1);
            Controls.Add(All45);
            Controls.Add(All30);
            Controls.Add(All15);
            Controls.Add(All00);
            Controls.Add(d2345);
            Controls.Add(d2245);
            Controls.Add(d2145);
            Controls.Add(d2045);
            Controls.Add(d1945);
            Controls.Add(d1845);
            Controls.Add(d1745);
            Controls.Add(d1645);
            Controls.Add(d1545);
            Controls.Add(d1445);
            Controls.Add(d1345);
            Controls.Add(d1245);
            Controls.Add(d1145);
            Controls.Add(d1045);
            Controls.Add(d0945);
            Controls.Add(d0845);
            Controls.Add(d0745);
            Controls.Add(d0645);
            Controls.Add(d0545);
            Controls.Add(d0445);
            Controls.Add(d0345);
            Controls.Add(d0245);
            Controls.Add(d0145);
            Controls.Add(d0045);
            Controls.Add(d2330);
            Controls.Add(d2230);
            Controls.Add(d2130);
            Controls.Add(d2030);
            Controls.Add(d1930);
            Controls.Add(d1830);
            Controls.Add(d1730);
            Controls.Add(d1630);
            Controls.Add(d1530);
            Controls.Add(d1430);
            Controls.Add(d1330);
            Controls.Add(d1230);
            Controls.Add(d1130);
            Controls.Add(d1030);
            Controls.Add(d0930);
            Controls.Add(d0830);
            Controls.Add(d0730);
            Controls.Add(d0630);
            Controls.Add(d0530);
            Controls.Add(d0430);
            Controls.Add(d0330);
            Controls.Add(d0230);
            Controls.Add(d0130);
            Controls.Add(d0030);
            Controls.Add(d2315);
            Controls.Add(d2215);
            Controls.Add(d2115);
            Controls.Add(d2015);
            Controls.Add(d1915);
            Controls.Add(d1815);
            Controls.Add(d1715);
            Controls.Add(d1615);
            Controls.Add(d1515);
            Controls.Add(d1415);
            Controls.Add(d1315);
            Controls.Add(d1215);
            Controls.Add(d1115);
            Controls.Add(d1015);
            Controls.Add(d0915);
            Controls.Add(d0815);
            Controls.Add(d0715);
            Controls.Add(d0615);
            Controls.Add(d0515);
            Controls.Add(d0415);
            Controls.Add(d0315);
            Controls.Add(d0215);
            Controls.Add(d0115);
            Controls.Add(d0015);
            Controls.Add(d23);
            Controls.Add(d22);
            Controls.Add(d21);
            Controls.Add(d20);
            Controls.Add(d19);
            Controls.Add(d18);
            Controls.Add(d17);
            Controls.Add(d16);
            Controls.Add(d15);
            Controls.Add(d14);
            Controls.Add(d13);
            Controls.Add(d12);
            Controls.Add(d11);
            Controls.Add(d10);
            Controls.Add(d09);
            Controls.Add(d08);
            Controls.Add(d07);
            Controls.Add(d06);
            Controls.Add(d05);
            Controls.Add(d04);
            Controls.Add(d03);
            Controls.Add(d02);
            Controls.Add(d01);
            Controls.Add(d00);
            Controls.Add(labelFixChoices);
            Name = "HelpStep3first";
            ShowIcon = false;
            Text = "About this screen";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
