// TEMPORARY: compile-only placeholders, each replaced by its real class.
using System.Windows.Forms;
namespace GARTEZO
{
}
