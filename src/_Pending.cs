// TEMPORARY: compile-only placeholders, each replaced by its real class.
using System.Windows.Forms;
namespace GARTEZO
{
    public class FormGpsStep1 : Form { public FormGpsStep1(string collarID, string productModel) { } }
}
