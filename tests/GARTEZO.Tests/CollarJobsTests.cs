using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace GARTEZO.Tests
{
    // The main menu's collar jobs, each from its button, against the stand-in collar (ID 123456).
    public class CollarJobsTests
    {
        // North-west, south-east, and near the equator and the prime meridian.
        static readonly string[] Fixes = { "2025-11-30T14:30,45.5,-120.25", "2024-01-05T03:07,-33.75,18.5", "2025-07-04T23:59,0.125,-0.5" };

        // Starts the main menu on the stand-in's port with the model given, runs the job and
        // returns what the stand-in received. A fix given as "--option value" is a stand-in option.
        static string Run(string model, Action<MainMenu> job, params string[] fixes)
        {
            using (var collar = new Collar(new[] { "--id", "123456", "--freq", "150123" }.Concat(fixes.SelectMany(f => f.StartsWith("--") ? f.Split(' ') : new[] { "--fix", f })).ToArray()))
            {
                Ui.Run(() =>
                {
                    var menu = Ui.StartMainMenu();
                    Ui.Get<ComboBox>(menu, "ProductModel").Text = model;
                    Ui.Get<ComboBox>(menu, "SerPort").Text = collar.Port;
                    job(menu);
                    menu.Close();
                });
                return collar.Log();
            }
        }

        // Clicks the button named on a dialog of type T.
        static Func<Form, bool> Answer<T>(string button)
        {
            return f => { if (!(f is T)) return false; Ui.Click(f, button); return true; };
        }

        // Downloads with the Download dialog's schedule and format given; returns the file's lines.
        static string[] Download(MainMenu menu, string schedule, string format)
        {
            Ui.OnForm = f =>
            {
                if (!(f is Download)) return false;
                Ui.Get<RadioButton>(f, schedule).Checked = true;
                Ui.Get<RadioButton>(f, format).Checked = true;
                Ui.Click(f, "Download");
                return true;
            };
            Ui.Click(menu, "Download Data");
            string file = Directory.GetFiles(Path.GetDirectoryName(Ui.Data("x")), "D123456_*.txt").Single();
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        const string Heading = "Year,JulianDay,Hour,Minute,Status,Activity,Temperature,BlockNumber,Latitude,Longitude,HDOP,NumSats,FixTime,2D/3D";

        [Fact]
        public void DownloadVariableScheduleInBothFormats()
        {
            Run("Iridium G2110E2", menu =>
            {
                Ui.OnForm = Answer<Download>("Cancel");
                Ui.Click(menu, "Download Data");
                Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(Ui.Data("x")), "D*"));
                Assert.Equal(new[] { Heading,
                    "25,334,14,30,2,00,+20,00001,4530.0002,N,12015.0000,W,01.2,08,030,3",
                    "24,005,03,07,2,00,+20,00001,3345.0000,S,01830.0001,E,01.2,08,030,3",
                    "25,185,23,59,2,00,+20,00001,0007.5000,N,00030.0000,W,01.2,08,030,3" }, Download(menu, "variableSchedule", "degreesMinutes"));
                Assert.Equal(new[] { Heading,
                    "25,334,14,30,2,00,+20,00001,+45.50000,-120.25000,01.2,08,030,3",
                    "24,005,03,07,2,00,+20,00001,-33.75000,+018.50000,01.2,08,030,3",
                    "25,185,23,59,2,00,+20,00001,+00.12500,-000.50000,01.2,08,030,3" }, Download(menu, "variableSchedule", "decimalDegrees"));
                Assert.Contains("GPS Download: GPS Collar 123456, Download Complete", Ui.Messages);
            }, Fixes);
        }

        // A user downloads, then converts that very file to month and day.
        [Fact]
        public void DownloadedFileConvertsToMonthAndDay()
        {
            Run("Iridium G2110E2", menu =>
            {
                Ui.OnForm = Answer<Download>("Download");
                Ui.Click(menu, "Download Data");
                string file = Directory.GetFiles(Path.GetDirectoryName(Ui.Data("x")), "D123456_VS_*.txt").Single();
                Assert.Equal("Year,Month,Day,Hour,Minute,Status,Activity,Temperature,BlockNumber,Latitude,Longitude,HDOP,NumSats,FixTime,2D/3D\r\n" +
                    "25,11,30,14,30,2,00,+20,00001,4530.0002,N,12015.0000,W,01.2,08,030,3\r\n" +
                    "24,01,05,03,07,2,00,+20,00001,3345.0000,S,01830.0001,E,01.2,08,030,3\r\n" +
                    "25,07,04,23,59,2,00,+20,00001,0007.5000,N,00030.0000,W,01.2,08,030,3\r\n",
                    ConversionTests.Convert(menu, Path.GetFileNameWithoutExtension(file), "toMonthDay"));
            }, Fixes);
        }

        // The collar's last answer came before its one frame was written, which then wrote only
        // the frame's first record.
        [Fact]
        public void DownloadFixedScheduleOfOneFrame()
        {
            Run("Iridium G5-2D", menu =>
            {
                Assert.Equal(new[] {
                    "253,34,14,30,192,020,00,01,63,7575,49,192,06,8215,25,08,30,300,00,",
                    "240,5,03,07,192,020,00,01,191,22203,50,62,165,8178,25,08,30,300,00,",
                    "251,85,23,59,192,020,00,01,59,14250,37,188,14,25053,25,08,30,300,00," }, Download(menu, "fixedSchedule", "degreesMinutes"));
                Assert.Contains(Ui.Messages, m => m.StartsWith("GPS Download: GPS Collar 123456, Download Complete."));
                Assert.DoesNotContain(Ui.Messages, m => m.Contains("Error"));
            }, Fixes);
        }

        // A full frame of eleven fixes, then a fix at hour 24 and one whose fix byte is the 255 end
        // marker: the decoder read past its buffer on the first and the last, and scanned the frame
        // again and again on the second.
        [Fact]
        public void DownloadVariableScheduleOfAFullFrameAndBadRecords()
        {
            Run("Iridium G2110E2", menu =>
            {
                string[] lines = Download(menu, "variableSchedule", "decimalDegrees");
                Assert.Equal(13, lines.Length);
                Assert.Equal("25,334,14,30,2,00,+20,00002,+45.50000,-120.25000,01.2,08,030,3", lines[11]);
                Assert.Equal("25,185,23,59,3,00,+20,00002,+00.12500,-000.50000,01.2,08,030,3", lines[12]);
                Assert.Contains("GPS Download: GPS Collar 123456, Download Complete", Ui.Messages);
            }, Enumerable.Repeat(Fixes[0], 11).Concat(new[] { "--per-frame 11", Fixes[1], "--byte 2,24", Fixes[2], "--byte 4,255" }).ToArray());
        }

        // A frame with a wrong last byte is asked for again ('#'); the download had waited for
        // bytes that never came and timed out.
        [Fact]
        public void FrameWithAWrongEndIsAskedForAgain()
        {
            foreach (string schedule in new[] { "variableSchedule", "fixedSchedule" })
            {
                string log = Run("Iridium G2110E2", menu =>
                {
                    Assert.NotEmpty(Download(menu, schedule, "degreesMinutes"));
                    Assert.DoesNotContain(Ui.Messages, m => m.Contains("Error"));
                }, "--bad-end 1", Fixes[0]);
                Assert.Contains("DOWNLOAD #", log);
            }
        }

        // The Lite model's final frame was decoded but not written.
        [Fact]
        public void DownloadLite()
        {
            Run("Iridium LITE G2110L", menu =>
            {
                Assert.Equal(3, Download(menu, "fixedSchedule", "degreesMinutes").Length);
                Assert.Contains("GPS Download: GPS Collar 123456, Download Complete", Ui.Messages);
            }, "--lite 1", Fixes[0], Fixes[1], Fixes[2]);
        }

        // A missing (or busy) serial port is reported by every job; each click had thrown, and
        // Release/Lock threw without a port too.
        [Fact]
        public void EveryJobReportsAMissingPort()
        {
            Ui.Run(() =>
            {
                var menu = Ui.StartMainMenu();
                Ui.Get<ComboBox>(menu, "ProductModel").Text = "Iridium G5M-D";
                Ui.Get<ComboBox>(menu, "SerPort").Text = "";
                Ui.OnForm = f => f is ReleaseLock && (f.DialogResult = DialogResult.Cancel) == DialogResult.Cancel;
                Ui.Click(menu, "Release/Lock Collar");
                Assert.Contains("Choose Port: Choose a Serial Port to use!", Ui.Messages);
                Ui.Get<ComboBox>(menu, "SerPort").Text = "/nonexistent/tty";
                foreach (string model in new[] { "Iridium G2110E2", "Iridium LITE G2110L" })
                {
                    Ui.Get<ComboBox>(menu, "ProductModel").Text = model;
                    Ui.OnForm = Answer<Download>("Download");
                    Ui.Click(menu, "Download Data");
                }
                Ui.Get<ComboBox>(menu, "ProductModel").Text = "Iridium G5M-D";
                Ui.OnForm = f => Answer<Confirmation>("Yes, Erase")(f) || Answer<DiagConfirmation>("Yes, Read Collar")(f)
                    || f is FormGpsStep1 && (f.DialogResult = DialogResult.Yes) == DialogResult.Yes;
                foreach (string job in new[] { "Erase Data/Program", "Diagnostics", "Test Port", "gps_Click", "RemoteReset_Click", "ProgramGpsCollar_Click" })
                    Ui.Click(menu, job);
                ReleaseLock(menu, "123456");
                Assert.Equal(9, Ui.Messages.Count(m => m.StartsWith("Port Error: Unable to open /nonexistent/tty")));
                menu.Close();
            });
        }

        // The service values shown by double-clicking the GALVEFEN label go out with the erase.
        [Fact]
        public void EraseLeavesNoData()
        {
            string log = Run("Iridium G5M-2D", menu =>
            {
                Ui.OnForm = Answer<Confirmation>("No, Don't Erase");
                Ui.Click(menu, "Erase Data/Program");
                Ui.Call(menu, "makerLabel_DoubleClick", menu, EventArgs.Empty);
                Ui.Get<TextBox>(menu, "serNum").Text = "012345";
                Ui.Get<TextBox>(menu, "Frequency").Text = "150123";
                Ui.Get<TextBox>(menu, "axSemXFr").Text = "100000";
                Ui.Get<ComboBox>(menu, "axSemVhfP").SelectedIndex = 2;
                Ui.OnForm = Answer<Confirmation>("Yes, Erase");
                Ui.Get<TextBox>(menu, "Frequency").Text = "";
                Ui.Click(menu, "Erase Data/Program");
                Assert.Contains("Frequency: Enter the frequency and offset as numbers!", Ui.Messages);
                Ui.Get<TextBox>(menu, "Frequency").Text = "150123";
                Ui.Click(menu, "Erase Data/Program");
                Assert.Contains("Note: Please touch the magnet to the gps Collar to begin the erase.", Ui.Messages);
                Assert.Contains("Complete: GPS Collar 123456, Erase Complete", Ui.Messages);
                Ui.OnForm = Answer<Download>("Download");
                Ui.Click(menu, "Download Data");
                Assert.Contains("Download Error: No Variable Schedule Data Stored in GPS Collar ", Ui.Messages);
            }, Fixes[0]);
            // 150.123 / 100.000 MHz * 2^24 = 0x0180509C, then the crystal value and power level 3.
            Assert.Single(log.Split('\n'), l => l.StartsWith("ERASE"));
            Assert.Contains("ERASE XXX012345E2A0180509C1000003", log);
        }

        // Programs the stand-in through ProgramGpsCollar_Click, answering the program screen with a
        // GeoFencing program as that screen saves it, and reads it back. The diagnostics showed the
        // alert flags the other way round from what programming sends.
        [Fact]
        public void DiagnosticsReadBackAProgrammedCollar()
        {
            Run("Iridium G2110E2", menu =>
            {
                Ui.OnForm = f =>
                {
                    if (f is FormGpsStep1)
                    {
                        var program = new XmlDocument();
                        program.Load(Ui.Programs("GpsProgram.xml"));
                        program.DocumentElement.FirstChild["Event"].InnerText = "GeoFencing";
                        program.DocumentElement.FirstChild["AlternateFixIntervalMinutes"].InnerText = "030";
                        program.DocumentElement.FirstChild["DurationAlternateFixIntervalHours"].InnerText = "AlertsEnteringPolygons";
                        program.Save(Ui.Programs("GpsProgram.xml"));
                        string polygon = "<Polygon>" + string.Concat(Enumerable.Repeat("<V>None</V>", 42)) + "</Polygon>";
                        File.WriteAllText(Ui.Programs("GpsPolygons.xml"), "<Polygons>" + string.Concat(Enumerable.Repeat(polygon, 10)) + "</Polygons>");
                        f.DialogResult = DialogResult.Yes;
                    }
                    else if (f is frmMoreCollars) f.DialogResult = DialogResult.No;
                    else return false;
                    return true;
                };
                Ui.Click(menu, "ProgramGpsCollar_Click");
                Ui.OnForm = Answer<DiagConfirmation>("Yes, Read Collar");
                Ui.Click(menu, "Diagnostics");
                Assert.Contains(Ui.Messages, m => m.StartsWith("Diagnostics: Program in Collar---------\r\nCollar: 123456 Frequency: 150.123\r\n")
                    && m.Contains("Number of daily schedules: 1 GPS fix time limit: 120 seconds\r\n"
                        + "Schedule 1 (julian day when this schedule begins / start time - interval - end time): 001 / 00 hrs - 01 hrs - 23 hrs\r\n"
                        + "Event: Geofencing every 030 minutes, alerts when entering polygon(s).\r\n"));
            });
        }

        // The user closes the status panel while the collar answers "LLL" with another byte.
        [Fact]
        public void DiagnosticsEndWhenTheStatusIsClosed()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123", "--diagnostics-reply", "Z"))
                Ui.Run(() =>
                {
                    var menu = Ui.StartMainMenu();
                    Ui.Get<ComboBox>(menu, "SerPort").Text = collar.Port;
                    // A second in, after the collar's first 'Z' and during a wait for its next answer.
                    Ui.OnForm = f => f is DiagConfirmation && ThreadPool.QueueUserWorkItem(_ =>
                        { Thread.Sleep(1000); menu.BeginInvoke((Action)(() => Ui.Get<StatusStrip>(menu, "status").Visible = false)); })
                        && Answer<DiagConfirmation>("Yes, Read Collar")(f);
                    Ui.Click(menu, "Diagnostics");
                    Assert.Contains("Aborting Attempt: Communication Attempt Ended", Ui.Messages);
                    menu.Close();
                });
        }

        // The release dialog's own message boxes are answered only outside the harness's timer tick.
        // Disposing it frees the message boxes it owns, which Mono would otherwise finalize at exit
        // against its freed fonts, failing the test run.
        static void ReleaseLock(MainMenu menu, string serial)
        {
            Form dialog = null;
            Ui.OnForm = f => f is ReleaseLock && (dialog = f).BeginInvoke((Action)(() =>
            {
                Ui.Get<TextBox>(f, "txtSerial").Text = serial;
                Ui.Click(f, "Release");
                f.Close();
            })) != null;
            Ui.Click(menu, "Release/Lock Collar");
            dialog.Dispose();
        }

        [Fact]
        public void ReleaseTheCollar()
        {
            string log = Run("Iridium G5M-D", menu =>
            {
                ReleaseLock(menu, "123456");
                Assert.Contains(": Releasing was successful. Release process took 8 seconds.", Ui.Messages);
            });
            Assert.Contains("RELEASE 123456\n", log);
        }

        // A serial number may begin with 0, 1 or 2 (a letter there threw); another collar's does
        // not answer.
        [Fact]
        public void WrongSerialNumber()
        {
            string log = Run("Iridium G5M-2A", menu =>
            {
                ReleaseLock(menu, "A12345");
                ReleaseLock(menu, "312345");
                Assert.Equal(2, Ui.Messages.Count(m => m == "Error: Serial numbers can only begin with a 0."));
                ReleaseLock(menu, "212345");
                Assert.Contains("Timeout Error: Error issuing released command. Please verify unit is able to receive commands.", Ui.Messages);
            });
            Assert.DoesNotContain("312345", log);
            Assert.Contains("RELEASE 212345 ignored: not this collar", log);
        }

        // An echo of another serial number was first reported as success; a stray reply had the
        // command written again forever.
        [Fact]
        public void ReleaseNeedsTheEchoAndTheCommandByte()
        {
            Run("Iridium G5M-D", menu =>
            {
                ReleaseLock(menu, "123456");
                Assert.Contains("Echo Error: Error during released process. Failed to receive confirmation for intended process.", Ui.Messages);
                Assert.DoesNotContain(Ui.Messages, m => m.Contains("successful"));
            }, "--release-echo 123457");
            Run("Iridium G5M-D", menu =>
            {
                ReleaseLock(menu, "123456");
                Assert.Contains("Timeout Error: Error issuing released command. Please verify unit is able to receive commands.", Ui.Messages);
            }, "--release-reply ?");
        }

        [Fact]
        public void ResetFromTheHiddenButton()
        {
            string log = Run("Iridium G2110E2", menu =>
            {
                Ui.Call(menu, "logo_DoubleClick", menu, EventArgs.Empty);
                Ui.Click(menu, "Reset");
                Assert.Contains("Communication Acknowledged: Collar will reset now. Reset recovery can take some minutes.", Ui.Messages);
            });
            Assert.Contains("RESET X", log);
        }

        [Fact]
        public void TestPort()
        {
            Run("Iridium G2110E2", menu =>
            {
                var port = Ui.Get<ComboBox>(menu, "SerPort");
                string name = port.Text;
                port.Text = "";
                Ui.Click(menu, "Test Port");
                Assert.Contains("Choose Port: Choose a Serial Port to use!", Ui.Messages);
                port.Text = name;
                Ui.Click(menu, "Test Port");
                Assert.Contains("Success: Communication was successful with the wildlink (version 100)", Ui.Messages);
            });
        }
    }
}
