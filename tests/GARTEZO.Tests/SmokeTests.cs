using System.Windows.Forms;
using Xunit;

namespace GARTEZO.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void TestPort()
        {
            using (var collar = new Collar("--id", "123456", "--freq", "150123"))
                Ui.Run(() =>
                {
                    var menu = Ui.StartMainMenu();
                    Ui.Get<ComboBox>(menu, "SerPort").Text = collar.Port;
                    Ui.Click(menu, "addPort_Click");
                    Assert.Contains(Ui.Messages, m => m.StartsWith("Success: Communication was successful with the wildlink"));
                    menu.Close();
                });
        }
    }
}
