using System;
using System.Drawing;
using System.Threading;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEZO
{
	/// <summary>
	/// Set the state of a ProgressBar to Normal, Error or Paused.
	/// </summary>
	public static class ModifyProgressBarColor
	{
		[System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// Per Win32, state 1 is normal, 2 is error and 3 is paused. The colour only changes when
		/// visual styles are enabled.
		/// </summary>
		public static void SetState(this ProgressBar pBar, int state)
		{
			// 1040 is PBM_SETSTATE (WM_USER + 16). Reading Handle creates the window handle if it
			// does not exist yet.
			SendMessage(pBar.Handle, 1040, (IntPtr)state, IntPtr.Zero);
		}
	}

	/// <summary>
	/// Summary description for MainMenu.
	/// </summary>
	public partial class MainMenu : System.Windows.Forms.Form
	{
        public enum ComPortStatus { eComPortUnavailable, eComPortAvailable };


		#region "Windows Code"
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenu));
			this.ProgramGpsCollar = new System.Windows.Forms.Button();
			this.DownloadData = new System.Windows.Forms.Button();
			this.ExitButton = new System.Windows.Forms.Button();
			this.logo = new System.Windows.Forms.PictureBox();
			this.version = new System.Windows.Forms.Label();
			this.status = new System.Windows.Forms.StatusStrip();
			this.labelProgress = new System.Windows.Forms.ToolStripStatusLabel();
			this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.EraseData = new System.Windows.Forms.Button();
			this.gpsCollarID = new System.Windows.Forms.ComboBox();
			this.collarProgramsLabel = new System.Windows.Forms.Label();
			this.serialPortLabel = new System.Windows.Forms.Label();
			this.SerPort = new System.Windows.Forms.ComboBox();
			this.portScanTimer = new System.Windows.Forms.Timer(this.components);
			this.RemoteReset = new System.Windows.Forms.Button();
			this.Help = new System.Windows.Forms.Button();
			this.convertData = new System.Windows.Forms.Button();
			this.productModelLabel = new System.Windows.Forms.Label();
			this.ProductModel = new System.Windows.Forms.ComboBox();
			this.SS = new System.Windows.Forms.Button();
			this.testPort = new System.Windows.Forms.Button();
			this.Diagnostics = new System.Windows.Forms.Button();
			this.serNumLabel = new System.Windows.Forms.Label();
			this.serNum = new System.Windows.Forms.TextBox();
			this.Fawn = new System.Windows.Forms.Button();
			this.gps = new System.Windows.Forms.Button();
			this.axSemXFr = new System.Windows.Forms.TextBox();
			this.axSemXFrLabel = new System.Windows.Forms.Label();
			this.Frequency = new System.Windows.Forms.TextBox();
			this.frequencyLabel = new System.Windows.Forms.Label();
			this.axSemVhfPLabel = new System.Windows.Forms.Label();
			this.axSemVhfP = new System.Windows.Forms.ComboBox();
			this.makerLabel = new System.Windows.Forms.Label();
			this.releaselock = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			this.status.SuspendLayout();
			this.SuspendLayout();
			// 
			// ProgramGpsCollar
			// 
			this.ProgramGpsCollar.BackColor = System.Drawing.Color.Cyan;
			this.ProgramGpsCollar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ProgramGpsCollar.Location = new System.Drawing.Point(488, 44);
			this.ProgramGpsCollar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ProgramGpsCollar.Name = "ProgramGpsCollar";
			this.ProgramGpsCollar.Size = new System.Drawing.Size(189, 36);
			this.ProgramGpsCollar.TabIndex = 0;
			this.ProgramGpsCollar.Text = "Program Gps Collar";
			this.ProgramGpsCollar.UseVisualStyleBackColor = false;
			this.ProgramGpsCollar.Click += new System.EventHandler(this.ProgramGpsCollar_Click);
			// 
			// DownloadData
			// 
			this.DownloadData.BackColor = System.Drawing.Color.Cyan;
			this.DownloadData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.DownloadData.Location = new System.Drawing.Point(488, 89);
			this.DownloadData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.DownloadData.Name = "DownloadData";
			this.DownloadData.Size = new System.Drawing.Size(189, 36);
			this.DownloadData.TabIndex = 1;
			this.DownloadData.Text = "Download Data";
			this.DownloadData.UseVisualStyleBackColor = false;
			this.DownloadData.Click += new System.EventHandler(this.DownloadData_Click);
			// 
			// ExitButton
			// 
			this.ExitButton.BackColor = System.Drawing.Color.Red;
			this.ExitButton.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.ExitButton.Location = new System.Drawing.Point(535, 370);
			this.ExitButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(104, 36);
			this.ExitButton.TabIndex = 2;
			this.ExitButton.Text = "Exit";
			this.ExitButton.UseVisualStyleBackColor = false;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// 
			// logo
			// 
			this.logo.Image = ((System.Drawing.Image)(resources.GetObject("logo.Image")));
			this.logo.Location = new System.Drawing.Point(13, 127);
			this.logo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.logo.Name = "logo";
			this.logo.Size = new System.Drawing.Size(442, 144);
			this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.logo.TabIndex = 3;
			this.logo.TabStop = false;
			this.logo.DoubleClick += new System.EventHandler(this.logo_DoubleClick);
			// 
			// version
			// 
			this.version.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.version.ForeColor = System.Drawing.Color.Cyan;
			this.version.Location = new System.Drawing.Point(366, 252);
			this.version.Margin = new System.Windows.Forms.Padding(0);
			this.version.Name = "version";
			this.version.Size = new System.Drawing.Size(89, 19);
			this.version.TabIndex = 4;
			this.version.Text = "Version: 34.12";
			// 
			// status
			// 
			this.status.BackColor = System.Drawing.Color.Transparent;
			this.status.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelProgress,
            this.progressBar});
			this.status.Location = new System.Drawing.Point(0, 418);
			this.status.Name = "status";
			this.status.Padding = new System.Windows.Forms.Padding(2, 0, 18, 0);
			this.status.Size = new System.Drawing.Size(703, 25);
			this.status.SizingGrip = false;
			this.status.TabIndex = 5;
			this.status.Text = "  ";
			// 
			// labelProgress
			// 
			this.labelProgress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelProgress.ForeColor = System.Drawing.Color.Yellow;
			this.labelProgress.Name = "labelProgress";
			this.labelProgress.Size = new System.Drawing.Size(415, 20);
			this.labelProgress.Spring = true;
			this.labelProgress.Text = "Connecting to Gps Collar";
			this.labelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// progressBar
			// 
			this.progressBar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(266, 19);
			// 
			// EraseData
			// 
			this.EraseData.BackColor = System.Drawing.Color.Cyan;
			this.EraseData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.EraseData.Location = new System.Drawing.Point(488, 133);
			this.EraseData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.EraseData.Name = "EraseData";
			this.EraseData.Size = new System.Drawing.Size(189, 36);
			this.EraseData.TabIndex = 6;
			this.EraseData.Text = "Erase Data/Program";
			this.EraseData.UseVisualStyleBackColor = false;
			this.EraseData.Click += new System.EventHandler(this.EraseData_Click);
			// 
			// gpsCollarID
			// 
			this.gpsCollarID.BackColor = System.Drawing.Color.Black;
			this.gpsCollarID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gpsCollarID.ForeColor = System.Drawing.Color.Lime;
			this.gpsCollarID.FormattingEnabled = true;
			this.gpsCollarID.Location = new System.Drawing.Point(81, 58);
			this.gpsCollarID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gpsCollarID.Name = "gpsCollarID";
			this.gpsCollarID.Size = new System.Drawing.Size(318, 27);
			this.gpsCollarID.TabIndex = 7;
			// 
			// collarProgramsLabel
			// 
			this.collarProgramsLabel.AutoSize = true;
			this.collarProgramsLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.collarProgramsLabel.ForeColor = System.Drawing.Color.Yellow;
			this.collarProgramsLabel.Location = new System.Drawing.Point(149, 36);
			this.collarProgramsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.collarProgramsLabel.Name = "collarProgramsLabel";
			this.collarProgramsLabel.Size = new System.Drawing.Size(171, 19);
			this.collarProgramsLabel.TabIndex = 10;
			this.collarProgramsLabel.Text = "GPS Collar Programs";
			// 
			// serialPortLabel
			// 
			this.serialPortLabel.AutoSize = true;
			this.serialPortLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.serialPortLabel.ForeColor = System.Drawing.Color.Yellow;
			this.serialPortLabel.Location = new System.Drawing.Point(68, 327);
			this.serialPortLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.serialPortLabel.Name = "serialPortLabel";
			this.serialPortLabel.Size = new System.Drawing.Size(94, 19);
			this.serialPortLabel.TabIndex = 12;
			this.serialPortLabel.Text = "Serial Port:";
			// 
			// SerPort
			// 
			this.SerPort.BackColor = System.Drawing.Color.Black;
			this.SerPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.SerPort.ForeColor = System.Drawing.Color.Lime;
			this.SerPort.FormattingEnabled = true;
			this.SerPort.Location = new System.Drawing.Point(182, 324);
			this.SerPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.SerPort.Name = "SerPort";
			this.SerPort.Size = new System.Drawing.Size(114, 27);
			this.SerPort.TabIndex = 11;
			// 
			// portScanTimer
			// 
			this.portScanTimer.Enabled = true;
			this.portScanTimer.Interval = 1000;
			this.portScanTimer.Tick += new System.EventHandler(this.portScanTimer_Tick);
			// 
			// RemoteReset
			// 
			this.RemoteReset.BackColor = System.Drawing.Color.Red;
			this.RemoteReset.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.RemoteReset.Location = new System.Drawing.Point(13, 90);
			this.RemoteReset.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.RemoteReset.Name = "RemoteReset";
			this.RemoteReset.Size = new System.Drawing.Size(73, 34);
			this.RemoteReset.TabIndex = 15;
			this.RemoteReset.Text = "Reset";
			this.RemoteReset.UseVisualStyleBackColor = false;
			this.RemoteReset.Visible = false;
			this.RemoteReset.Click += new System.EventHandler(this.RemoteReset_Click);
			// 
			// Help
			// 
			this.Help.BackColor = System.Drawing.Color.White;
			this.Help.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Help.Location = new System.Drawing.Point(13, 368);
			this.Help.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Help.Name = "Help";
			this.Help.Size = new System.Drawing.Size(37, 34);
			this.Help.TabIndex = 16;
			this.Help.Text = "?";
			this.Help.UseVisualStyleBackColor = false;
			this.Help.Click += new System.EventHandler(this.Help_Click);
			// 
			// convertData
			// 
			this.convertData.BackColor = System.Drawing.Color.Cyan;
			this.convertData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.convertData.Location = new System.Drawing.Point(488, 177);
			this.convertData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.convertData.Name = "convertData";
			this.convertData.Size = new System.Drawing.Size(189, 36);
			this.convertData.TabIndex = 18;
			this.convertData.Text = "Convert Data Format";
			this.convertData.UseVisualStyleBackColor = false;
			this.convertData.Click += new System.EventHandler(this.convertData_Click);
			// 
			// productModelLabel
			// 
			this.productModelLabel.AutoSize = true;
			this.productModelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.productModelLabel.ForeColor = System.Drawing.Color.Yellow;
			this.productModelLabel.Location = new System.Drawing.Point(36, 284);
			this.productModelLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.productModelLabel.Name = "productModelLabel";
			this.productModelLabel.Size = new System.Drawing.Size(126, 19);
			this.productModelLabel.TabIndex = 24;
			this.productModelLabel.Text = "Product Model:";
			// 
			// ProductModel
			// 
			this.ProductModel.BackColor = System.Drawing.Color.Black;
			this.ProductModel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ProductModel.ForeColor = System.Drawing.Color.Lime;
			this.ProductModel.FormattingEnabled = true;
			this.ProductModel.Items.AddRange(new object[] {
            "Iridium G2110E2",
            "Iridium G2110E2H",
            "Iridium G5-2A",
            "Iridium G5-D",
            "Iridium G5-2D",
            "Iridium G5-2DH",
            "Iridium G5-L2A",
            "Iridium G5-LC",
            "Iridium G5-LD",
            "Iridium G5-T2A",
            "Iridium G5M-2A",
            "Iridium G5M-D",
            "Iridium G5M-2D",
            "Fawn or Vit"});
			this.ProductModel.Location = new System.Drawing.Point(182, 281);
			this.ProductModel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ProductModel.Name = "ProductModel";
			this.ProductModel.Size = new System.Drawing.Size(181, 27);
			this.ProductModel.TabIndex = 23;
			this.ProductModel.SelectedValueChanged += new System.EventHandler(this.ProductModel_SelectedValueChanged);
			// 
			// SS
			// 
			this.SS.BackColor = System.Drawing.Color.Red;
			this.SS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.SS.Location = new System.Drawing.Point(153, 90);
			this.SS.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.SS.Name = "SS";
			this.SS.Size = new System.Drawing.Size(143, 34);
			this.SS.TabIndex = 25;
			this.SS.Text = "SS test download";
			this.SS.UseVisualStyleBackColor = false;
			this.SS.Visible = false;
			this.SS.Click += new System.EventHandler(this.DownloadData_Click);
			// 
			// testPort
			// 
			this.testPort.BackColor = System.Drawing.Color.Yellow;
			this.testPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.testPort.Location = new System.Drawing.Point(341, 324);
			this.testPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.testPort.Name = "testPort";
			this.testPort.Size = new System.Drawing.Size(97, 27);
			this.testPort.TabIndex = 26;
			this.testPort.Text = "Test Port";
			this.testPort.UseVisualStyleBackColor = false;
			this.testPort.Visible = false;
			this.testPort.Click += new System.EventHandler(this.testPort_Click);
			// 
			// Diagnostics
			// 
			this.Diagnostics.BackColor = System.Drawing.Color.Cyan;
			this.Diagnostics.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Diagnostics.Location = new System.Drawing.Point(488, 222);
			this.Diagnostics.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Diagnostics.Name = "Diagnostics";
			this.Diagnostics.Size = new System.Drawing.Size(189, 36);
			this.Diagnostics.TabIndex = 27;
			this.Diagnostics.Text = "Diagnostics";
			this.Diagnostics.UseVisualStyleBackColor = false;
			this.Diagnostics.Click += new System.EventHandler(this.Diagnostics_Click);
			// 
			// serNumLabel
			// 
			this.serNumLabel.AutoSize = true;
			this.serNumLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.serNumLabel.ForeColor = System.Drawing.Color.Yellow;
			this.serNumLabel.Location = new System.Drawing.Point(522, 10);
			this.serNumLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.serNumLabel.Name = "serNumLabel";
			this.serNumLabel.Size = new System.Drawing.Size(91, 15);
			this.serNumLabel.TabIndex = 259;
			this.serNumLabel.Text = "Serial Number:";
			this.serNumLabel.Visible = false;
			// 
			// serNum
			// 
			this.serNum.BackColor = System.Drawing.Color.Black;
			this.serNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.serNum.ForeColor = System.Drawing.Color.Yellow;
			this.serNum.Location = new System.Drawing.Point(616, 7);
			this.serNum.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.serNum.Name = "serNum";
			this.serNum.Size = new System.Drawing.Size(61, 21);
			this.serNum.TabIndex = 368;
			this.serNum.Text = "000000";
			this.serNum.Visible = false;
			this.serNum.Validating += new System.ComponentModel.CancelEventHandler(this.serNum_Validating);
			// 
			// Fawn
			// 
			this.Fawn.BackColor = System.Drawing.Color.Cyan;
			this.Fawn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Fawn.Location = new System.Drawing.Point(488, 267);
			this.Fawn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Fawn.Name = "Fawn";
			this.Fawn.Size = new System.Drawing.Size(189, 36);
			this.Fawn.TabIndex = 369;
			this.Fawn.Text = "Fawn or Vit";
			this.Fawn.UseVisualStyleBackColor = false;
			this.Fawn.Visible = false;
			this.Fawn.Click += new System.EventHandler(this.Fawn_Click);
			// 
			// gps
			// 
			this.gps.BackColor = System.Drawing.Color.Red;
			this.gps.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.gps.Location = new System.Drawing.Point(341, 90);
			this.gps.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gps.Name = "gps";
			this.gps.Size = new System.Drawing.Size(73, 34);
			this.gps.TabIndex = 370;
			this.gps.Text = "GPS";
			this.gps.UseVisualStyleBackColor = false;
			this.gps.Visible = false;
			this.gps.Click += new System.EventHandler(this.gps_Click);
			// 
			// axSemXFr
			// 
			this.axSemXFr.BackColor = System.Drawing.Color.Black;
			this.axSemXFr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.axSemXFr.ForeColor = System.Drawing.Color.Yellow;
			this.axSemXFr.Location = new System.Drawing.Point(277, 7);
			this.axSemXFr.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.axSemXFr.Name = "axSemXFr";
			this.axSemXFr.Size = new System.Drawing.Size(61, 21);
			this.axSemXFr.TabIndex = 378;
			this.axSemXFr.Text = "000000";
			this.axSemXFr.Visible = false;
			this.axSemXFr.Validating += new System.ComponentModel.CancelEventHandler(this.axSemXFr_Validating);
			// 
			// axSemXFrLabel
			// 
			this.axSemXFrLabel.AutoSize = true;
			this.axSemXFrLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.axSemXFrLabel.ForeColor = System.Drawing.Color.Yellow;
			this.axSemXFrLabel.Location = new System.Drawing.Point(170, 10);
			this.axSemXFrLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.axSemXFrLabel.Name = "axSemXFrLabel";
			this.axSemXFrLabel.Size = new System.Drawing.Size(104, 15);
			this.axSemXFrLabel.TabIndex = 377;
			this.axSemXFrLabel.Text = "AxSem Xtal Freq:";
			this.axSemXFrLabel.Visible = false;
			// 
			// Frequency
			// 
			this.Frequency.BackColor = System.Drawing.Color.Black;
			this.Frequency.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.Frequency.ForeColor = System.Drawing.Color.Yellow;
			this.Frequency.Location = new System.Drawing.Point(106, 7);
			this.Frequency.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Frequency.Name = "Frequency";
			this.Frequency.Size = new System.Drawing.Size(61, 21);
			this.Frequency.TabIndex = 376;
			this.Frequency.Text = "000000";
			this.Frequency.Visible = false;
			this.Frequency.Validating += new System.ComponentModel.CancelEventHandler(this.Frequency_Validating);
			// 
			// frequencyLabel
			// 
			this.frequencyLabel.AutoSize = true;
			this.frequencyLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.frequencyLabel.ForeColor = System.Drawing.Color.Yellow;
			this.frequencyLabel.Location = new System.Drawing.Point(34, 10);
			this.frequencyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.frequencyLabel.Name = "frequencyLabel";
			this.frequencyLabel.Size = new System.Drawing.Size(69, 15);
			this.frequencyLabel.TabIndex = 375;
			this.frequencyLabel.Text = "Frequency:";
			this.frequencyLabel.Visible = false;
			// 
			// axSemVhfPLabel
			// 
			this.axSemVhfPLabel.AutoSize = true;
			this.axSemVhfPLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.axSemVhfPLabel.ForeColor = System.Drawing.Color.Yellow;
			this.axSemVhfPLabel.Location = new System.Drawing.Point(341, 10);
			this.axSemVhfPLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.axSemVhfPLabel.Name = "axSemVhfPLabel";
			this.axSemVhfPLabel.Size = new System.Drawing.Size(113, 15);
			this.axSemVhfPLabel.TabIndex = 379;
			this.axSemVhfPLabel.Text = "AxSem Vhf Power:";
			this.axSemVhfPLabel.Visible = false;
			// 
			// axSemVhfP
			// 
			this.axSemVhfP.BackColor = System.Drawing.Color.Black;
			this.axSemVhfP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.axSemVhfP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.axSemVhfP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.axSemVhfP.ForeColor = System.Drawing.Color.Yellow;
			this.axSemVhfP.FormattingEnabled = true;
			this.axSemVhfP.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
			this.axSemVhfP.Location = new System.Drawing.Point(458, 6);
			this.axSemVhfP.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.axSemVhfP.Name = "axSemVhfP";
			this.axSemVhfP.Size = new System.Drawing.Size(61, 23);
			this.axSemVhfP.TabIndex = 380;
			this.axSemVhfP.Visible = false;
			// 
			// makerLabel
			// 
			this.makerLabel.AutoSize = true;
			this.makerLabel.Location = new System.Drawing.Point(10, 349);
			this.makerLabel.Name = "makerLabel";
			this.makerLabel.Size = new System.Drawing.Size(32, 16);
			this.makerLabel.TabIndex = 381;
			this.makerLabel.Text = "GALVEFEN";
			this.makerLabel.DoubleClick += new System.EventHandler(this.makerLabel_DoubleClick);
			// 
			// releaselock
			// 
			this.releaselock.BackColor = System.Drawing.Color.Cyan;
			this.releaselock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.releaselock.Location = new System.Drawing.Point(488, 312);
			this.releaselock.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.releaselock.Name = "releaselock";
			this.releaselock.Size = new System.Drawing.Size(189, 36);
			this.releaselock.TabIndex = 382;
			this.releaselock.Text = "Release/Lock Collar";
			this.releaselock.UseVisualStyleBackColor = false;
			this.releaselock.Click += new System.EventHandler(this.releaselock_Click);
			// 
			// MainMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(703, 443);
			this.Controls.Add(this.releaselock);
			this.Controls.Add(this.makerLabel);
			this.Controls.Add(this.axSemVhfP);
			this.Controls.Add(this.axSemVhfPLabel);
			this.Controls.Add(this.axSemXFr);
			this.Controls.Add(this.axSemXFrLabel);
			this.Controls.Add(this.Frequency);
			this.Controls.Add(this.frequencyLabel);
			this.Controls.Add(this.gps);
			this.Controls.Add(this.Fawn);
			this.Controls.Add(this.serNum);
			this.Controls.Add(this.serNumLabel);
			this.Controls.Add(this.Diagnostics);
			this.Controls.Add(this.testPort);
			this.Controls.Add(this.SS);
			this.Controls.Add(this.productModelLabel);
			this.Controls.Add(this.ProductModel);
			this.Controls.Add(this.convertData);
			this.Controls.Add(this.Help);
			this.Controls.Add(this.RemoteReset);
			this.Controls.Add(this.serialPortLabel);
			this.Controls.Add(this.SerPort);
			this.Controls.Add(this.collarProgramsLabel);
			this.Controls.Add(this.gpsCollarID);
			this.Controls.Add(this.EraseData);
			this.Controls.Add(this.status);
			this.Controls.Add(this.version);
			this.Controls.Add(this.logo);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.DownloadData);
			this.Controls.Add(this.ProgramGpsCollar);
			this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "MainMenu";
			this.Text = "BelleVio for Satellite Collars - Gps Collar Software";
			this.Load += new System.EventHandler(this.MainMenu_Load);
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			this.status.ResumeLayout(false);
			this.status.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
