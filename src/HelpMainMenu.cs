/*
 * Help window that places copies of the main-menu controls beside text boxes explaining each one.
 */
using System.Windows.Forms;

namespace GARTEZO
{
    public partial class HelpMainMenu : Form
    {
        public HelpMainMenu()
        {
            InitializeComponent();
        }
    }
}
