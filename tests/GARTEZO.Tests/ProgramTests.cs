using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace GARTEZO.Tests
{
    public class ProgramTests
    {
        static void Pick(Form f, string option, string value) { Ui.Get<ComboBox>(f, option).SelectedItem = value; }

        // A click that opens further dialogs runs after the harness's timer tick returns, which
        // Mono's timer needs before it ticks again.
        static void Later(Form f, string button) { f.BeginInvoke((Action)(() => Ui.Click(f, button))); }

        static string Option(string file, string option)
        {
            var doc = new XmlDocument();
            doc.Load(Ui.Programs(file));
            return doc.DocumentElement.FirstChild[option].InnerText;
        }

        // Starts the main menu on the port and clicks Program Gps Collar; answer answers the dialogs.
        static void Program(string port, Func<Form, bool> answer)
        {
            var menu = Ui.StartMainMenu();
            Ui.Get<ComboBox>(menu, "SerPort").Text = port;
            Ui.OnForm = answer;
            Ui.Click(menu, "ProgramGpsCollar_Click");
            menu.Close();
        }

        // Saves the program under the name and programs no more collars.
        static bool SaveAs(Form f, string name)
        {
            if (f is ProfileName)
            {
                Ui.Get<TextBox>(f, "ProfName").Text = name;
                Ui.Click(f, "Save this Program");
            }
            else if (f is frmMoreCollars)
                f.DialogResult = DialogResult.No;
            else
                return false;
            return true;
        }

        [Fact]
        public void ProgramsTheChosenOptionsAndSavesTheProgram()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123"))
                Ui.Run(() =>
                {
                    Program(collar.Port, f =>
                    {
                        if (f is FormGpsStep1)
                        {
                            Pick(f, "Terrain", "Forest");
                            Pick(f, "VhfTimeOn", "06:00");
                            Pick(f, "VhfTimeOff", "18:00");
                            Pick(f, "FixSchedules", "2");
                            Pick(f, "SecondSchedJDayStart", "150");
                            Pick(f, "SecondSchedFirstFix", "06");
                            Pick(f, "SecondSchedFixInterval", "02");
                            Pick(f, "SecondSchedLastFix", "18");
                            Pick(f, "Event", "Vit");
                            Pick(f, "AlternateFixIntervalMinutes", "030");
                            Pick(f, "DurationAlternateFixIntervalHours", "24");
                            Later(f, "Program Collar");
                            return true;
                        }
                        return SaveAs(f, "ForestVit");
                    });
                    Assert.Contains(Ui.Messages, m => m.StartsWith("Upload Successful: GPS Collar 123456 Programming Complete!"));
                    Assert.Contains("RECORD A061878000010000200010001230150060218000000000010324", collar.Log());
                    Assert.Equal("Forest", Option("GpsProgram123456.xml", "Terrain"));
                    Assert.Equal("150.123", Option("GpsProgram123456.xml", "Frequency"));
                    Assert.Equal("2", Option("GpsProgram123456.xml", "FixSchedules"));
                    // The saved program is listed and shown again when picked.
                    Assert.Contains("<CollarID>ForestVit</CollarID>", File.ReadAllText(Ui.Programs("GpsCollarList.xml")));
                    var days = new XmlDocument();
                    days.Load(Ui.Programs("GpsFixScheduleForestVit.xml"));
                    Assert.Equal((DateTime.Today.AddYears(1) - DateTime.Today).Days, days.DocumentElement.ChildNodes.Count);
                    var again = new FormGpsStep1("ForestVit", "Iridium G2110E2");
                    Assert.Equal("18:00", Ui.Get<ComboBox>(again, "VhfTimeOff").Text);
                    Assert.Equal("24", Ui.Get<ComboBox>(again, "DurationAlternateFixIntervalHours").Text);
                });
        }

        // A collar that asks for the record again gets the same options.
        [Fact]
        public void AResentRecordKeepsItsOptions()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123", "--resend", "1"))
                Ui.Run(() =>
                {
                    Program(collar.Port, f =>
                    {
                        if (!(f is FormGpsStep1)) return SaveAs(f, "Resent");
                        Pick(f, "Activity", "15 minutes prior to fix");
                        Pick(f, "BreakOffCollarAutomaticallyOnLowBattery", "No");
                        Later(f, "Program Collar");
                        return true;
                    });
                    Assert.Contains(Ui.Messages, m => m.StartsWith("Upload Successful: GPS Collar 123456 Programming Complete!"));
                    string first = collar.Log().Split('\n').Single(l => l.StartsWith("RESEND asked after A")).Substring(20);
                    Assert.StartsWith("00007800100", first);
                    Assert.Contains("RECORD A" + first, collar.Log());
                });
        }

        // A collar that echoes another satellite transmit interval was reported as programmed.
        [Fact]
        public void ADifferentEchoIsAnError()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123", "--echo", "12,9"))
                Ui.Run(() =>
                {
                    bool tryAgain = false;
                    Program(collar.Port, f =>
                    {
                        if (f is FormGpsStep1) Later(f, "Program Collar");
                        else if (f is FrmTryAgain) tryAgain = (f.DialogResult = DialogResult.No) == DialogResult.No;
                        else return SaveAs(f, "Echo");
                        return true;
                    });
                    Assert.Contains("Error: Error on Program Options", Ui.Messages);
                    Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Upload Successful"));
                    Assert.True(tryAgain);
                });
        }

        // The program screen's window close button gives Cancel.
        [Fact]
        public void ClosingTheProgramScreenShowsTheMainMenuAgain()
        {
            Ui.Run(() =>
            {
                var menu = Ui.StartMainMenu();
                Ui.Get<ComboBox>(menu, "SerPort").Text = "none";
                Ui.OnForm = f => f is FormGpsStep1 && (f.DialogResult = DialogResult.Cancel) == DialogResult.Cancel;
                Ui.Click(menu, "ProgramGpsCollar_Click");
                Assert.True(menu.Visible);
                menu.Close();
            });
        }

        [Fact]
        public void SavingUnderAUsedNameReplacesTheSavedProgram()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123"))
                Ui.Run(() =>
                {
                    foreach (string terrain in new[] { "Forest", "HeavyCanopy" })
                        Program(collar.Port, f =>
                        {
                            if (f is FormGpsStep1)
                            {
                                Pick(f, "Terrain", terrain);
                                Later(f, "Program Collar");
                                return true;
                            }
                            return SaveAs(f, "Elk");
                        });
                    Assert.Equal(2, Ui.Messages.Count(m => m.StartsWith("Upload Successful: GPS Collar 123456 Programming Complete!")));
                    Assert.Equal("HeavyCanopy", Option("GpsProgramElk.xml", "Terrain"));
                    Assert.Single(new XmlDocument { InnerXml = File.ReadAllText(Ui.Programs("GpsCollarList.xml")) }
                        .DocumentElement.ChildNodes.Cast<XmlNode>(), n => n.InnerText == "Elk");
                });
        }

        [Fact]
        public void NoResponseOffersToTryAgain()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123"))
            {
                // The line stays, the stand-in on its far end goes.
                Process.GetProcessById(int.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(collar.Port), "collar.pid")))).Kill();
                bool tryAgain = false;
                Ui.Run(() => Program(collar.Port, f =>
                {
                    if (f is FormGpsStep1) Later(f, "Program Collar");
                    else if (f is ProfileName) Ui.Click(f, "Don't Save this Program");
                    else if (f is FrmTryAgain) { tryAgain = true; f.DialogResult = DialogResult.No; }
                    else return false;
                    return true;
                }));
                Assert.Contains("Communication Error: No Response from GPS Collar!", Ui.Messages);
                Assert.True(tryAgain);
            }
        }

        static string Data([CallerFilePath] string me = "") { return Path.Combine(Path.GetDirectoryName(me), "data"); }

        // Answers the program screen: Event GeoFencing with the test shapefile (polygons: two
        // polygons in UTM zone 10; many: 26), every 30 minutes and alerts for both, then the button named.
        static Func<Form, bool> GeoFencing(string button, List<string> texts, string shapefile = "polygons")
        {
            foreach (string file in Directory.GetFiles(Data(), shapefile + ".*"))
                File.Copy(file, Path.GetFileName(file), true);
            return f =>
            {
                if (f is FormGpsStep1)
                    f.BeginInvoke((Action)(() =>
                    {
                        Pick(f, "Event", "GeoFencing");
                        Ui.Click(f, button);
                    }));
                else if (f.GetType().Name == "DialogForm")
                {
                    // The file dialog: type the name and click Open.
                    Ui.Find<ComboBox>(f, c => c.Text == "").Text = Path.GetFullPath(shapefile + ".shp");
                    Ui.Click(f, "Open");
                }
                else if (f is FormPolygonText)
                {
                    texts.Add(Ui.Get<RichTextBox>(f, "textVertices").Text);
                    Ui.Click(f, "Continue");
                }
                else if (f is FormPolySched)
                {
                    Ui.Find<RadioButton>(f, r => r.Text == "Every 30 minutes").Checked = true;
                    Ui.Find<RadioButton>(f, r => r.Text == "Both entering/leaving").Checked = true;
                    Ui.Click(f, "Done");
                }
                else if (f is ProfileName)
                    Ui.Click(f, "Don't Save this Program");
                else if (f is frmMoreCollars)
                    f.DialogResult = DialogResult.No;
                else
                    return false;
                return true;
            };
        }

        [Fact]
        public void GeoFencingWritesPolygonsFromAShapefile()
        {
            var texts = new List<string>();
            Ui.Run(() =>
            {
                Program("none", GeoFencing("Main Menu", texts));
                var polygons = new XmlDocument();
                polygons.Load(Ui.Programs("GpsPolygons.xml"));
                Assert.Equal(10, polygons.DocumentElement.ChildNodes.Count);
                var first = polygons.DocumentElement.ChildNodes[0];
                Assert.Equal(42, first.ChildNodes.Count);
                // Latitude then longitude, in the shapefile's order, back from UTM; the ring closes.
                Assert.Equal(new[] { "37.7", "-122.5", "37.8", "-122.5", "37.8", "-122.4", "37.7", "-122.4", "37.7", "-122.5", "None" },
                    new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }.Select(i => first.ChildNodes[i].InnerText));
                Assert.Equal("37.65", polygons.DocumentElement.ChildNodes[1].ChildNodes[2].InnerText);
                Assert.Equal("None", polygons.DocumentElement.ChildNodes[2].ChildNodes[0].InnerText);
                Assert.Equal(new[] { "37.6, -122.3\n37.65, -122.25\n37.6, -122.2\n37.6, -122.3\n" }, texts.Skip(1));
                Assert.Equal("GeoFencing", Option("GpsProgram.xml", "Event"));
                Assert.Equal("030", Option("GpsProgram.xml", "AlternateFixIntervalMinutes"));
                Assert.Equal("AlertsForBoth", Option("GpsProgram.xml", "DurationAlternateFixIntervalHours"));
            });
        }

        [Fact]
        public void GeoFencingTakesTheFirstTenOfManyPolygons()
        {
            var texts = new List<string>();
            Ui.Run(() => Program("none", GeoFencing("Main Menu", texts, "many")));
            Assert.Equal(10, texts.Count);
            Assert.StartsWith("37.1, -122.5\n", texts[0]);
            // Without its .prj the shapefile's coordinates (here UTM) are taken as they are; it threw.
            texts.Clear();
            Ui.Run(() =>
            {
                var answer = GeoFencing("Main Menu", texts, "many");
                File.Delete("many.prj");
                Program("none", answer);
            });
            Assert.Equal(10, texts.Count);
        }

        [Fact]
        public void ProgramsAGeoFencingCollar()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123"))
                Ui.Run(() =>
                {
                    Program(collar.Port, GeoFencing("Program Collar", new List<string>()));
                    Assert.Contains(Ui.Messages, m => m.StartsWith("Upload Successful: GPS Collar 123456"));
                    Assert.Contains("50311\n", collar.Log().Replace("\r", ""));
                    // 37.7, -122.5, 37.8 as big-endian floats, then the second polygon after 42 values.
                    Assert.Contains("POLYGONS 1680 bytes 4216CCCDC2F5000042173333", collar.Log());
                    Assert.Contains(new string('F', 8 * 32) + "42166666C2F4999A", collar.Log());
                    Assert.True(File.Exists(Ui.Programs("GpsPolygons123456.xml")));
                });
        }

        // A collar that answers the polygons with neither '5' nor '2'.
        [Fact]
        public void UnacceptedPolygonsOfferToTryAgain()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123", "--polygon-reply", "X"))
                Ui.Run(() =>
                {
                    bool tryAgain = false;
                    var answer = GeoFencing("Program Collar", new List<string>());
                    Program(collar.Port, f =>
                    {
                        if (!(f is FrmTryAgain)) return answer(f);
                        tryAgain = true;
                        f.DialogResult = DialogResult.No;
                        return true;
                    });
                    Assert.Contains("Error: Error in programming gps collar, error on Polygons", Ui.Messages);
                    Assert.True(tryAgain);
                });
        }
    }
}
