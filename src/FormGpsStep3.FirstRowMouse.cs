/*
 * Handles mouse selection on a row of labels, where red background with black text marks a label
 * as selected and black background with yellow text marks it as unselected. A left click on a
 * label with text toggles its selection. A right click on such a label also toggles it and turns
 * on drag mode through the shared IsDrag flag, showing a hand cursor. While IsDrag is set, moving
 * the pointer onto Lab4 to Lab7 toggles each label entered, so sweeping across labels selects or
 * clears them in one pass. A further right click on Lab6 or Lab7 while dragging ends drag mode
 * without toggling.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GARTEZO
{
    public partial class FormGpsStep3 : Form
    {
        private void Lab6_MouseDown(object sender, MouseEventArgs e)
        {
            // This check comes first and returns, so the right click that ends a drag leaves the
            // label's colours unchanged; on a label with empty text it does nothing, and drag mode
            // stays on.
            if (e.Button == MouseButtons.Right && IsDrag && Lab6.Text != "")
            {
                IsDrag = false;
                Cursor = Cursors.Default;
                return;
            }

            // A left click toggles even during a drag and never changes IsDrag, so only right
            // clicks start or stop dragging.
            if ((e.Button == MouseButtons.Right && !IsDrag && Lab6.Text != "") || (e.Button == MouseButtons.Left && Lab6.Text != ""))
            {
                if (Lab6.BackColor == Color.Red)
                {
                    Lab6.BackColor = Color.Black;
                    Lab6.ForeColor = Color.Yellow;
                }
                else
                {
                    Lab6.BackColor = Color.Red;
                    Lab6.ForeColor = Color.Black;
                }
            }

            // This runs after the toggle, so the right click that starts a drag also toggles the
            // label under the pointer.
            if (e.Button == MouseButtons.Right && !IsDrag && Lab6.Text != "")
            {
                IsDrag = true;
                Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Same click handling as Lab6, applied to Lab7.
        /// </summary>
        private void Lab7_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && IsDrag && Lab7.Text != "")
            {
                IsDrag = false;
                Cursor = Cursors.Default;
                return;
            }

            if ((e.Button == MouseButtons.Right && !IsDrag && Lab7.Text != "") || (e.Button == MouseButtons.Left && Lab7.Text != ""))
            {
                if (Lab7.BackColor == Color.Red)
                {
                    Lab7.BackColor = Color.Black;
                    Lab7.ForeColor = Color.Yellow;
                }
                else
                {
                    Lab7.BackColor = Color.Red;
                    Lab7.ForeColor = Color.Black;
                }
            }

            if (e.Button == MouseButtons.Right && !IsDrag && Lab7.Text != "")
            {
                IsDrag = true;
                Cursor = Cursors.Hand;
            }
        }

        private void Lab4_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                // The red test comes before the text test, so a selected label is cleared even
                // when its text is empty, but an empty label is never selected.
                if (Lab4.BackColor == Color.Red)
                {
                    Lab4.BackColor = Color.Black;
                    Lab4.ForeColor = Color.Yellow;
                    return;
                }

                if (Lab4.Text != "")
                {
                    Lab4.BackColor = Color.Red;
                    Lab4.ForeColor = Color.Black;
                }
            }
        }

        private void Lab5_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab5.BackColor == Color.Red)
                {
                    Lab5.BackColor = Color.Black;
                    Lab5.ForeColor = Color.Yellow;
                    return;
                }

                if (Lab5.Text != "")
                {
                    Lab5.BackColor = Color.Red;
                    Lab5.ForeColor = Color.Black;
                }
            }
        }

        private void Lab6_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab6.BackColor == Color.Red)
                {
                    Lab6.BackColor = Color.Black;
                    Lab6.ForeColor = Color.Yellow;
                    return;
                }

                if (Lab6.Text != "")
                {
                    Lab6.BackColor = Color.Red;
                    Lab6.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// During a drag, the same toggle applies to Lab7 whenever the pointer enters it.
        /// </summary>
        private void Lab7_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab7.BackColor == Color.Red)
                {
                    Lab7.BackColor = Color.Black;
                    Lab7.ForeColor = Color.Yellow;
                    return;
                }

                if (Lab7.Text != "")
                {
                    Lab7.BackColor = Color.Red;
                    Lab7.ForeColor = Color.Black;
                }
            }
        }
    }
}
