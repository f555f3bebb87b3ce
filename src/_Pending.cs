// TEMPORARY: compile-only placeholders, each replaced by its real class.
using System.Windows.Forms;
namespace GARTEZO
{
    public partial class FormGpsStep3
    {
        private void All_Click(object sender, System.EventArgs e) { }
        private void Note2_Click(object sender, System.EventArgs e) { }
        private void EraseAll_Click(object sender, System.EventArgs e) { }
        private void help1_Click(object sender, System.EventArgs e) { }
        private void help2_Click(object sender, System.EventArgs e) { }
        private void Stress_Click(object sender, System.EventArgs e) { }
        private void Previous_Click(object sender, System.EventArgs e) { }
        private void label20_DoubleClick(object sender, System.EventArgs e) { }
    }
}
