using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace GARTEZO
{
    /// <summary>
    /// The program screen: each picker is named after its element in GpsProgram.xml and offers
    /// only values the upload (ProgramGpsCollar_Click) understands. TimeZone, Frequency, CollarID
    /// and ProductModel have no picker and keep the values written by the main menu.
    /// </summary>
    public partial class FormGpsStep1 : Form
    {
        // Forward slashes: Mono's File.Exists takes no backslashes, and Windows takes both.
        private const string Programs = "C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS/";
        // True while pickers are set from a file, so Event's change opens no shapefile dialog.
        private bool showing;

        public FormGpsStep1(string collarID, string productModel)
        {
            InitializeComponent();
            this.Text = "Program " + productModel + " Gps Collar";
            for (int i = 0; i <= 366; i++)
            {
                foreach (ComboBox day in new ComboBox[] { FirstSchedJDayStart, SecondSchedJDayStart, ThirdSchedJDayStart })
                    day.Items.Add(i.ToString("000"));
                if (i > 23)
                    continue;
                VhfTimeOn.Items.Add(i.ToString("00") + ":00");
                VhfTimeOff.Items.Add(i.ToString("00") + ":00");
                foreach (ComboBox hour in new ComboBox[] { FirstSchedFirstFix, FirstSchedFixInterval, FirstSchedLastFix,
                    SecondSchedFirstFix, SecondSchedFixInterval, SecondSchedLastFix, ThirdSchedFirstFix, ThirdSchedFixInterval, ThirdSchedLastFix })
                    hour.Items.Add(i.ToString("00"));
            }

            // A saved program (GpsProgram<name>.xml) brings its fix calendar and polygons along.
            if (File.Exists(Programs + "GpsProgram" + collarID + ".xml"))
            {
                if (File.Exists(Programs + "GpsFixSchedule" + collarID + ".xml"))
                    File.Copy(Programs + "GpsFixSchedule" + collarID + ".xml", Programs + "GpsFixSchedule.xml", true);
                if (File.Exists(Programs + "GpsPolygons" + collarID + ".xml"))
                    File.Copy(Programs + "GpsPolygons" + collarID + ".xml", Programs + "GpsPolygons.xml", true);
                ShowOptions(Programs + "GpsProgram" + collarID + ".xml");
            }
            else
                ShowOptions(Programs + "GpsProgram.xml");
        }

        // A value the list lacks (e.g. the calendar's stress-test interval 99) is added, not lost.
        private void ShowOptions(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            showing = true;
            foreach (XmlNode option in doc.DocumentElement.ChildNodes[0].ChildNodes)
            {
                ComboBox box = this.Controls[option.Name] as ComboBox;
                if (box == null)
                    continue;
                if (!box.Items.Contains(option.InnerText))
                    box.Items.Add(option.InnerText);
                box.SelectedItem = option.InnerText;
                if (box == Event)
                    EventLists();
            }
            showing = false;
        }

        private void SaveOptions()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Programs + "GpsProgram.xml");
            foreach (XmlNode option in doc.DocumentElement.ChildNodes[0].ChildNodes)
            {
                ComboBox box = this.Controls[option.Name] as ComboBox;
                if (box != null)
                    option.InnerText = box.Text;
            }
            doc.Save(Programs + "GpsProgram.xml");
        }

        // The two values after Event mean minutes and hours for Vit, minutes and alerts for GeoFencing.
        private void EventLists()
        {
            AlternateFixIntervalMinutes.Items.Clear();
            DurationAlternateFixIntervalHours.Items.Clear();
            if (Event.Text == "None")
            {
                AlternateFixIntervalMinutes.Items.Add("000");
                DurationAlternateFixIntervalHours.Items.Add("00");
            }
            if (Event.Text == "Vit")
            {
                AlternateFixIntervalMinutes.Items.AddRange(new object[] { "010", "020", "030", "060", "090", "120", "180", "240", "360", "480" });
                for (int h = 1; h < 100; h++)
                    DurationAlternateFixIntervalHours.Items.Add(h.ToString("00"));
            }
            if (Event.Text == "GeoFencing")
            {
                AlternateFixIntervalMinutes.Items.AddRange(new object[] { "000", "010", "020", "030", "060", "090", "120", "180", "240", "360", "480" });
                DurationAlternateFixIntervalHours.Items.AddRange(new object[] { "NoAlerts", "AlertsEnteringPolygons", "AlertsLeavingPolygons", "AlertsForBoth" });
            }
            AlternateFixIntervalMinutes.SelectedIndex = 0;
            DurationAlternateFixIntervalHours.SelectedIndex = 0;
        }

        private void Event_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (showing)
                return;
            EventLists();
            if (Event.Text == "GeoFencing")
                GeoFencing();
        }

        /// <summary>
        /// Polygons from a shapefile into GpsPolygons.xml: 10 polygons of 21 vertices, each vertex
        /// as latitude then longitude (KML gives longitude first), unused slots "None". FormPolySched
        /// then writes Event and the two values after it, which are shown again from the file.
        /// </summary>
        private void GeoFencing()
        {
            if (openShapefile.ShowDialog() != DialogResult.OK)
            {
                Event.SelectedItem = "None";
                return;
            }
            shp2kmlUtils shp = new shp2kmlUtils();
            shp.setEsriDirPath(openShapefile.FileName);
            string[] coordinates = shp.getCoordinates();
            XmlDocument doc = new XmlDocument();
            XmlNode polygons = doc.AppendChild(doc.CreateElement("Polygons"));
            for (int p = 0; p < 10; p++)
            {
                XmlNode polygon = polygons.AppendChild(doc.CreateElement("Polygon"));
                string[] vertices = (coordinates[p] ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                string text = "";
                for (int v = 0; v < 21; v++)
                {
                    string latitude = "None", longitude = "None";
                    if (v < vertices.Length)
                    {
                        string[] lonLat = vertices[v].Split(',');
                        latitude = double.Parse(lonLat[1], CultureInfo.InvariantCulture).ToString("0.0#####", CultureInfo.InvariantCulture);
                        longitude = double.Parse(lonLat[0], CultureInfo.InvariantCulture).ToString("0.0#####", CultureInfo.InvariantCulture);
                        text = text + latitude + ", " + longitude + "\n";
                    }
                    polygon.AppendChild(doc.CreateElement("Latitude")).InnerText = latitude;
                    polygon.AppendChild(doc.CreateElement("Longitude")).InnerText = longitude;
                }
                if (vertices.Length > 0)
                {
                    FormPolygonText view = new FormPolygonText();
                    view.fillPolygonText(text, "Polygon " + (p + 1));
                    view.ShowDialog();
                }
            }
            doc.Save(Programs + "GpsPolygons.xml");
            SaveOptions();
            new FormPolySched().ShowDialog();
            ShowOptions(Programs + "GpsProgram.xml");
        }

        // One element a day from today for a year; the calendar keeps each day's first child, the
        // date. The calendar takes the first element as today, so a file written on an earlier day
        // loses its past days and gains the new ones, keeping the fixes of the days it holds.
        private void FixSchedule()
        {
            XmlDocument doc = new XmlDocument();
            XmlNode days;
            if (File.Exists(Programs + "GpsFixSchedule.xml"))
            {
                doc.Load(Programs + "GpsFixSchedule.xml");
                days = doc.DocumentElement;
            }
            else
                days = doc.AppendChild(doc.CreateElement("FixSchedule"));
            while (days.FirstChild != null && DateTime.Parse(days.FirstChild.FirstChild.InnerText, CultureInfo.InvariantCulture) < DateTime.Today)
                days.RemoveChild(days.FirstChild);
            DateTime next = days.LastChild == null ? DateTime.Today : DateTime.Parse(days.LastChild.FirstChild.InnerText, CultureInfo.InvariantCulture).AddDays(1);
            for (DateTime day = next; day < DateTime.Today.AddYears(1); day = day.AddDays(1))
                days.AppendChild(doc.CreateElement("Day")).AppendChild(doc.CreateElement("Date")).InnerText = day.ToString("yyyy-MM-dd");
            doc.Save(Programs + "GpsFixSchedule.xml");
        }

        // The calendar's hidden Stress switch writes GpsProgram.xml, so it is shown again after.
        private void AddFixes_Click(object sender, EventArgs e)
        {
            SaveOptions();
            FixSchedule();
            new FormGpsStep3().ShowDialog();
            ShowOptions(Programs + "GpsProgram.xml");
        }

        // The button's DialogResult (Yes) closes the screen after the program is saved.
        private void ProgramCollar_Click(object sender, EventArgs e)
        {
            SaveOptions();
            FixSchedule();
            new ProfileName().ShowDialog();
        }
    }
}
