using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.IO.Ports;
using System.Threading;          // For sleep command
using GARTEZO;
using System.Globalization;
using GARTEZO.Properties;
using OSGeo.OGR;
using OSGeo.GDAL;
using OSGeo.OSR;

namespace GARTEZO
{
    public partial class MainMenu : Form
    {
        Calendar myCal = CultureInfo.InvariantCulture.Calendar;
        XmlTextWriter xtw;
        string data;
        public string m_sAppText = "GARTEZO";
        bool opengpscom = false;
        bool dialogdiagon = false;
        int m_intTicks;
        int m_intPort;
        SerialPort gpsCom;
        private IContainer components;
        private Button ProgramGpsCollar;
        private Button DownloadData;
        private Button ExitButton;
        private PictureBox logo;
        private Label version;
        private StatusStrip status;
        private ToolStripStatusLabel labelProgress;
        private ToolStripProgressBar progressBar;
        private Button EraseData;
        private ComboBox gpsCollarID;
        private Label collarProgramsLabel;
        private Label serialPortLabel;
        private ComboBox SerPort;
        private System.Windows.Forms.Timer portScanTimer;
        private Button RemoteReset;
        private Button Help;
        private Button convertData;
        private Label productModelLabel;
        private ComboBox ProductModel;
        private Button SS;
        private Button testPort;
        private Button Diagnostics;
        private Label serNumLabel;
        private TextBox serNum;
        private Button Fawn;
        private Button gps;
        private TextBox axSemXFr;
        private Label axSemXFrLabel;
        private TextBox Frequency;
        private Label frequencyLabel;
        private Label axSemVhfPLabel;
        private ComboBox axSemVhfP;
        private Label makerLabel;
        private Button releaselock;

        public MainMenu()
        {
            MessageBox.Show("Attach usb cable (and wildlink if will be using) to computer.", "Before proceeding");
            InitializeComponent();

            GdalConfiguration.ConfigureOgr();
        }

        // Program startup, loading gui, reading previously collar programs, if any
        private void MainMenu_Load(object sender, EventArgs e)
        {
            // Throws if the designer list of models is empty.
            ProductModel.Text = ProductModel.Items[0].ToString();
            // Look for existing directory, if none, create it
            DirectoryInfo dirInfo = new DirectoryInfo("C:/GarvaRio, Inc./GPS");
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
                DirectoryInfo dirInfo2 = new DirectoryInfo("C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS");
                dirInfo2.Create();
                // A null encoding makes XmlTextWriter emit UTF-8 with no encoding attribute in the
                // declaration.
                xtw = new XmlTextWriter(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsCollarList.xml", null);
                xtw.WriteStartDocument();
                xtw.WriteStartElement("CollarList");
                // Seeds the list with the same text the picker shows by default, so a fresh
                // install has one selectable entry.
                xtw.WriteElementString("CollarID", "New Collar Program");
                xtw.WriteEndElement();
                xtw.WriteEndDocument();
                xtw.Flush();
                xtw.Close();


            }
            else
            {
                // The parent folder can exist without the programs subfolder or its list file; this
                // branch covers both cases so the list file is still created.
                DirectoryInfo dirInfo2 = new DirectoryInfo("C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS");
                if (!dirInfo2.Exists || !File.Exists("C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS/GpsCollarList.xml"))
                {
                    dirInfo2.Create();
                    xtw = new XmlTextWriter(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsCollarList.xml", null);
                    xtw.WriteStartDocument();
                    xtw.WriteStartElement("CollarList");
                    xtw.WriteElementString("CollarID", "New Collar Program");
                    xtw.WriteEndElement();
                    xtw.WriteEndDocument();
                    xtw.Flush();
                    xtw.Close();
                }
            }
            // The items are appended after this, so a file containing the seed entry lists "New
            // Collar Program" in the picker once for that entry.
            gpsCollarID.Text = "New Collar Program";
            labelProgress.Text = "";
            status.Visible = false;

            // Need to update combobox with existing ID's
            XmlDocument doc1 = new XmlDocument();
            // Set the location of the Collar List. This list is always in the same location
            // so I hard coded it here
            doc1.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsCollarList.xml");
            // Now we want to go through each one of the entries and add it to the drop down box
            for (int i = 0; i < doc1.DocumentElement.ChildNodes.Count; i++)
            {
                // Each entry is expected to be an element whose first child is its text node; an
                // empty element or a comment node here would throw or add a null item.
                gpsCollarID.Items.Add(doc1.DocumentElement.ChildNodes[i].ChildNodes[0].Value);
            }
            m_intTicks = 0;
            portScanTimer.Enabled = true;
            // A 100 ms interval means m_intTicks counts tenths of a second from load.
            portScanTimer.Interval = 100;
            portScanTimer.Start();
        }

        // Shows or hides the serial number and frequency service fields
        private void makerLabel_DoubleClick(object sender, EventArgs e)
        {            
            // Every field is toggled, not set, so the service fields stay in step only if they all
            // start with the same visibility.
            serNum.Visible = !serNum.Visible;
            axSemXFr.Visible = !axSemXFr.Visible;
            axSemVhfP.Visible = !axSemVhfP.Visible;
            Frequency.Visible = !Frequency.Visible;
            frequencyLabel.Visible = !frequencyLabel.Visible;
            axSemXFrLabel.Visible = !axSemXFrLabel.Visible;
            axSemVhfPLabel.Visible = !axSemVhfPLabel.Visible;

            serNumLabel.Visible = !serNumLabel.Visible;
            // Values are reset on every toggle, both when showing and hiding, so anything typed
            // into the service fields is lost.
            serNum.Text = "000000";
            axSemXFr.Text = "000000";
            axSemVhfP.Text = "";
            Frequency.Text = "000000";
        }

        // Opens a collar job's port. A port that is missing or in use is reported, and false returned.
        private bool PortOpened(SerialPort port)
        {
            try
            {
                port.Open();
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("Unable to open " + SerPort.Text + ": " + ex.Message, "Port Error");
                return false;
            }
        }
    }
}
