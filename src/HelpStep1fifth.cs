/*
 * Help window that shows the fix-interval radio choices, with 120 minutes preselected, beside
 * explanatory text.
 */
using System.Windows.Forms;

namespace GARTEZO
{
    public partial class HelpStep1fifth : Form
    {
        public HelpStep1fifth()
        {
            InitializeComponent();
        }
    }
}
