/*
 * Starts the main menu on the test UI thread and checks that it writes the collar program list
 * with its default entry, then fills the program and model boxes. Ui.Run switches to a fresh
 * temporary working directory for each test, so the data folder starts absent or, in the second
 * test, empty.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace GARTEZO.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainMenuCreatesDataFolderAndFillsItsLists()
        {
            Ui.Run(() =>
            {
                var menu = Ui.StartMainMenu();
                // Each entry in Messages is a message box's title and text joined by ": ".
                Assert.Contains("Before proceeding: Attach usb cable (and wildlink if will be using) to computer.", Ui.Messages);
                var list = new XmlDocument();
                list.Load(Ui.Programs("GpsCollarList.xml"));
                Assert.Equal("New Collar Program", list.DocumentElement.FirstChild.InnerText);
                var programs = Ui.Get<ComboBox>(menu, "gpsCollarID");
                Assert.True(programs.Visible);
                Assert.Equal("New Collar Program", programs.Text);
                Assert.Contains("New Collar Program", programs.Items.Cast<string>());
                var models = Ui.Get<ComboBox>(menu, "ProductModel");
                Assert.Equal(14, models.Items.Count);
                Assert.Equal("Iridium G2110E2", models.Text);
                menu.Close();
            });
        }

        [Fact]
        public void MainMenuWritesAMissingCollarList()
        {
            Ui.Run(() =>
            {
                // Only the programs folder is created here, so the menu itself must write the
                // missing list file.
                Directory.CreateDirectory(Path.GetDirectoryName(Ui.Programs("x")));
                var menu = Ui.StartMainMenu();
                Assert.Contains("<CollarID>New Collar Program</CollarID>", File.ReadAllText(Ui.Programs("GpsCollarList.xml")));
                menu.Close();
            });
        }
    }
}
