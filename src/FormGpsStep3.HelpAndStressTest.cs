using System;
using System.Windows.Forms;
using System.Xml;

namespace GARTEZO
{
    public partial class FormGpsStep3 : Form
    {
        private void help1_Click(object sender, EventArgs e)
        {
            HelpStep3first help = new HelpStep3first();
            help.ShowDialog();
            help.Dispose();
        }

        private void help2_Click(object sender, EventArgs e)
        {
            HelpStep3second help = new HelpStep3second();
            help.ShowDialog();
            help.Dispose();
        }

        /// <summary>
        /// Hidden switch: double-clicking "Fix Choices" shows or hides the Stress button.
        /// </summary>
        private void FixChoices_DoubleClick(object sender, EventArgs e)
        {
            Stress.Visible = !Stress.Visible;
        }

        /// <summary>
        /// Sets the first schedule of the program to first fix 00, interval 99, last fix 23, which
        /// the collar takes as a stress test (Diagnostics reports it so). Programming the collar
        /// sends these three elements from GpsProgram.xml. The button's DialogResult closes the
        /// calendar.
        /// </summary>
        private void Stress_Click(object sender, EventArgs e)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsProgram.xml");
            // Options items 14, 15 and 16: FirstSchedFirstFix, FirstSchedFixInterval, FirstSchedLastFix.
            xmldoc.DocumentElement.ChildNodes[0].ChildNodes[14].ChildNodes[0].Value = "00";
            xmldoc.DocumentElement.ChildNodes[0].ChildNodes[15].ChildNodes[0].Value = "99";
            xmldoc.DocumentElement.ChildNodes[0].ChildNodes[16].ChildNodes[0].Value = "23";
            xmldoc.Save(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsProgram.xml");
        }

        // "Continue" closes with its DialogResult (No); nothing more to do.
        private void Continue_Click(object sender, EventArgs e)
        {
        }

        private void Note2_Click(object sender, EventArgs e)
        {
        }
    }
}
