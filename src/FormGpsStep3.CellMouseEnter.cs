/*
 * Lets the user mark and unmark a grid of label cells, Lab8 through Lab42, by clicking Lab42 or by
 * sweeping the pointer across the cells. A marked cell has a red background with black text, and
 * an unmarked one has a black background with yellow text; every handler reads the current state
 * from BackColor alone and flips it. Lab42_MouseDown is the only handler here that writes the
 * shared IsDrag flag and the form cursor. The thirty-five MouseEnter handlers only read IsDrag,
 * flipping their own cell on each entry while it is set. A cell whose Text is empty can be cleared
 * from red but is never turned red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    public partial class FormGpsStep3 : Form
    {
        /// <summary>
        /// Handles every button press on Lab42. A worked sequence on a red Lab42 with text, outside
        /// drag mode: a right-click turns it to a black background with yellow text, sets IsDrag
        /// and shows the hand cursor. A second right-click only clears IsDrag and restores the
        /// default cursor, leaving the colours as they were. A left-click flips the colours in
        /// either mode without touching IsDrag. Other buttons, such as the middle one, match no
        /// branch and change nothing.
        /// </summary>
        private void Lab42_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on Lab42 switches drag mode, as on any day cell, and every branch needs
            // Lab42 to have text. While Lab42 is empty, clicks on it do nothing, so drag mode can
            // be neither started nor ended from it.
            if (e.Button == MouseButtons.Right && IsDrag == true && Lab42.Text != "")
            {
                IsDrag = false;
                Cursor = Cursors.Default;
                // Returning here is required. IsDrag is now false, so without the return the final
                // check below would match this same right-click and switch drag mode straight back
                // on.
                return;
            }
            else if ((e.Button == MouseButtons.Right && IsDrag == false && Lab42.Text != "") || (e.Button == MouseButtons.Left && Lab42.Text != ""))
            {
                // Only an exact red background counts as marked, and any other background turns
                // red. System.Drawing colour equality also compares how the colour was made, so a
                // background set with Color.FromArgb(255, 0, 0) does not equal Color.Red and is
                // treated as unmarked.
                if (Lab42.BackColor == Color.Red)
                {
                    Lab42.BackColor = Color.Black;
                    Lab42.ForeColor = Color.Yellow;
                }
                else
                {
                    Lab42.BackColor = Color.Red;
                    Lab42.ForeColor = Color.Black;
                }

            }

            // This check must stay after the block above. If IsDrag were set first, that block's
            // first branch would match the same click, end drag mode again and return without
            // flipping Lab42.
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab42.Text != "")
            {
                // While IsDrag stays true, each MouseEnter handler below flips its own cell every
                // time the pointer enters it.
                IsDrag = true;
                // The hand cursor is the only visible sign that drag mode is latched, and only the
                // exit branch above resets it.
                Cursor = Cursors.Hand;
            }
        }


        /// <summary>
        /// Hover handler for Lab8. It does nothing outside drag mode. No mouse button has to be
        /// held, because drag mode is latched by a right-click on a day cell. Every entry flips the
        /// cell, so passing over the same cell twice in one drag leaves it as it started.
        /// </summary>
        private void Lab8_MouseEnter(object sender, EventArgs e)
        {
            // Outside drag mode, passing the pointer over a cell changes nothing. Cells are then
            // changed only by clicks.
            if (IsDrag)
            {
                // The red test has no Text check, so a marked cell whose Text has since been
                // emptied can still be cleared by passing over it.
                if (Lab8.BackColor == Color.Red)
                {
                    // Foreground and background are always set as a pair, so BackColor alone is
                    // enough to tell the state.
                    Lab8.BackColor = Color.Black;
                    Lab8.ForeColor = Color.Yellow;
                }
                else if (Lab8.Text != "")
                {
                    // Worked example with drag mode on: passing over Lab8 when red, Lab9 when
                    // black with text, and Lab10 when black with empty Text leaves Lab8 black,
                    // Lab9 red and Lab10 unchanged.
                    Lab8.BackColor = Color.Red;
                    Lab8.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Same flip as Lab8_MouseEnter, but tied to Lab9 by name. The sender argument is ignored,
        /// so a copy of this handler made for another cell must have every Lab9 reference renamed,
        /// or it will flip the wrong label.
        /// </summary>
        private void Lab9_MouseEnter(object sender, EventArgs e)
        {
            // MouseEnter is raised once each time the pointer crosses into the label, so resting
            // on it during drag mode flips it only once.
            if (IsDrag)
            {
                if (Lab9.BackColor == Color.Red)
                {
                    Lab9.BackColor = Color.Black;
                    Lab9.ForeColor = Color.Yellow;
                }
                else if (Lab9.Text != "")
                {
                    Lab9.BackColor = Color.Red;
                    Lab9.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// The method runs only if it is subscribed to Lab10's MouseEnter event; its name alone
        /// attaches nothing.
        /// </summary>
        private void Lab10_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab10.BackColor == Color.Red)
                {
                    Lab10.BackColor = Color.Black;
                    Lab10.ForeColor = Color.Yellow;
                }
                else if (Lab10.Text != "")
                {
                    Lab10.BackColor = Color.Red;
                    Lab10.ForeColor = Color.Black;
                }
            }
        }

        private void Lab11_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab11.BackColor == Color.Red)
                {
                    Lab11.BackColor = Color.Black;
                    Lab11.ForeColor = Color.Yellow;
                }
                else if (Lab11.Text != "")
                {
                    Lab11.BackColor = Color.Red;
                    Lab11.ForeColor = Color.Black;
                }
            }
        }

        private void Lab12_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab12.BackColor == Color.Red)
                {
                    Lab12.BackColor = Color.Black;
                    Lab12.ForeColor = Color.Yellow;
                }
                else if (Lab12.Text != "")
                {
                    Lab12.BackColor = Color.Red;
                    Lab12.ForeColor = Color.Black;
                }
            }
        }

        private void Lab13_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                // A Text made only of spaces is not equal to the empty string, so such a cell can
                // still be turned red.
                if (Lab13.BackColor == Color.Red)
                {
                    Lab13.BackColor = Color.Black;
                    Lab13.ForeColor = Color.Yellow;
                }
                else if (Lab13.Text != "")
                {
                    Lab13.BackColor = Color.Red;
                    Lab13.ForeColor = Color.Black;
                }
            }
        }

        private void Lab14_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab14.BackColor == Color.Red)
                {
                    Lab14.BackColor = Color.Black;
                    Lab14.ForeColor = Color.Yellow;
                }
                else if (Lab14.Text != "")
                {
                    Lab14.BackColor = Color.Red;
                    Lab14.ForeColor = Color.Black;
                }
            }
        }

        private void Lab15_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab15.BackColor == Color.Red)
                {
                    Lab15.BackColor = Color.Black;
                    Lab15.ForeColor = Color.Yellow;
                }
                else if (Lab15.Text != "")
                {
                    Lab15.BackColor = Color.Red;
                    Lab15.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Only entering is handled, so the colour set on entry stays after the pointer leaves
        /// Lab16.
        /// </summary>
        private void Lab16_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab16.BackColor == Color.Red)
                {
                    Lab16.BackColor = Color.Black;
                    Lab16.ForeColor = Color.Yellow;
                }
                else if (Lab16.Text != "")
                {
                    Lab16.BackColor = Color.Red;
                    Lab16.ForeColor = Color.Black;
                }
            }
        }

        private void Lab17_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab17.BackColor == Color.Red)
                {
                    Lab17.BackColor = Color.Black;
                    Lab17.ForeColor = Color.Yellow;
                }
                else if (Lab17.Text != "")
                {
                    Lab17.BackColor = Color.Red;
                    Lab17.ForeColor = Color.Black;
                }
            }
        }

        private void Lab18_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab18.BackColor == Color.Red)
                {
                    Lab18.BackColor = Color.Black;
                    Lab18.ForeColor = Color.Yellow;
                }
                else if (Lab18.Text != "")
                {
                    Lab18.BackColor = Color.Red;
                    Lab18.ForeColor = Color.Black;
                }
            }
        }

        private void Lab19_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab19.BackColor == Color.Red)
                {
                    Lab19.BackColor = Color.Black;
                    Lab19.ForeColor = Color.Yellow;
                }
                else if (Lab19.Text != "")
                {
                    Lab19.BackColor = Color.Red;
                    Lab19.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Sweep example with drag mode on: Lab20 black with text, Lab21 red with text and Lab22
        /// red with empty Text end as Lab20 red, Lab21 black and Lab22 black, because the red
        /// branch ignores Text.
        /// </summary>
        private void Lab20_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab20.BackColor == Color.Red)
                {
                    Lab20.BackColor = Color.Black;
                    Lab20.ForeColor = Color.Yellow;
                }
                else if (Lab20.Text != "")
                {
                    Lab20.BackColor = Color.Red;
                    Lab20.ForeColor = Color.Black;
                }
            }
        }


        private void Lab21_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab21.BackColor == Color.Red)
                {
                    Lab21.BackColor = Color.Black;
                    Lab21.ForeColor = Color.Yellow;
                }
                else if (Lab21.Text != "")
                {
                    Lab21.BackColor = Color.Red;
                    Lab21.ForeColor = Color.Black;
                }
            }
        }

        private void Lab22_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab22.BackColor == Color.Red)
                {
                    Lab22.BackColor = Color.Black;
                    Lab22.ForeColor = Color.Yellow;
                }
                else if (Lab22.Text != "")
                {
                    Lab22.BackColor = Color.Red;
                    Lab22.ForeColor = Color.Black;
                }
            }
        }

        private void Lab23_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab23.BackColor == Color.Red)
                {
                    Lab23.BackColor = Color.Black;
                    Lab23.ForeColor = Color.Yellow;
                }
                else if (Lab23.Text != "")
                {
                    Lab23.BackColor = Color.Red;
                    Lab23.ForeColor = Color.Black;
                }
            }
        }

        private void Lab24_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab24.BackColor == Color.Red)
                {
                    Lab24.BackColor = Color.Black;
                    Lab24.ForeColor = Color.Yellow;
                }
                else if (Lab24.Text != "")
                {
                    Lab24.BackColor = Color.Red;
                    Lab24.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Of these handlers, only Lab42_MouseDown writes IsDrag. Once drag mode is on, this cell
        /// keeps flipping on every entry until Lab42 is right-clicked.
        /// </summary>
        private void Lab25_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab25.BackColor == Color.Red)
                {
                    Lab25.BackColor = Color.Black;
                    Lab25.ForeColor = Color.Yellow;
                }
                else if (Lab25.Text != "")
                {
                    Lab25.BackColor = Color.Red;
                    Lab25.ForeColor = Color.Black;
                }
            }
        }

        private void Lab26_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab26.BackColor == Color.Red)
                {
                    Lab26.BackColor = Color.Black;
                    Lab26.ForeColor = Color.Yellow;
                }
                else if (Lab26.Text != "")
                {
                    Lab26.BackColor = Color.Red;
                    Lab26.ForeColor = Color.Black;
                }
            }
        }

        private void Lab27_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab27.BackColor == Color.Red)
                {
                    Lab27.BackColor = Color.Black;
                    Lab27.ForeColor = Color.Yellow;
                }
                else if (Lab27.Text != "")
                {
                    Lab27.BackColor = Color.Red;
                    Lab27.ForeColor = Color.Black;
                }
            }
        }


        /// <summary>
        /// Entering a cell that is already red in drag mode clears it rather than leaving it
        /// marked. A sweep over a mix of marked and unmarked cells therefore inverts each one
        /// instead of marking them all.
        /// </summary>
        private void Lab28_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab28.BackColor == Color.Red)
                {
                    Lab28.BackColor = Color.Black;
                    Lab28.ForeColor = Color.Yellow;
                }
                else if (Lab28.Text != "")
                {
                    Lab28.BackColor = Color.Red;
                    Lab28.ForeColor = Color.Black;
                }
            }
        }

        private void Lab29_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab29.BackColor == Color.Red)
                {
                    Lab29.BackColor = Color.Black;
                    Lab29.ForeColor = Color.Yellow;
                }
                else if (Lab29.Text != "")
                {
                    Lab29.BackColor = Color.Red;
                    Lab29.ForeColor = Color.Black;
                }
            }
        }

        private void Lab30_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab30.BackColor == Color.Red)
                {
                    Lab30.BackColor = Color.Black;
                    Lab30.ForeColor = Color.Yellow;
                }
                else if (Lab30.Text != "")
                {
                    Lab30.BackColor = Color.Red;
                    Lab30.ForeColor = Color.Black;
                }
            }
        }

        private void Lab31_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab31.BackColor == Color.Red)
                {
                    Lab31.BackColor = Color.Black;
                    Lab31.ForeColor = Color.Yellow;
                }
                else if (Lab31.Text != "")
                {
                    Lab31.BackColor = Color.Red;
                    Lab31.ForeColor = Color.Black;
                }
            }
        }

        private void Lab32_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab32.BackColor == Color.Red)
                {
                    Lab32.BackColor = Color.Black;
                    Lab32.ForeColor = Color.Yellow;
                }
                else if (Lab32.Text != "")
                {
                    Lab32.BackColor = Color.Red;
                    Lab32.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Only the two colours change here. Text is read but never written, so the mark of a cell
        /// lives solely in its BackColor.
        /// </summary>
        private void Lab33_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab33.BackColor == Color.Red)
                {
                    Lab33.BackColor = Color.Black;
                    Lab33.ForeColor = Color.Yellow;
                }
                else if (Lab33.Text != "")
                {
                    Lab33.BackColor = Color.Red;
                    Lab33.ForeColor = Color.Black;
                }
            }
        }

        private void Lab34_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab34.BackColor == Color.Red)
                {
                    Lab34.BackColor = Color.Black;
                    Lab34.ForeColor = Color.Yellow;
                }
                else if (Lab34.Text != "")
                {
                    Lab34.BackColor = Color.Red;
                    Lab34.ForeColor = Color.Black;
                }
            }
        }

        private void Lab35_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab35.BackColor == Color.Red)
                {
                    Lab35.BackColor = Color.Black;
                    Lab35.ForeColor = Color.Yellow;
                }
                else if (Lab35.Text != "")
                {
                    Lab35.BackColor = Color.Red;
                    Lab35.ForeColor = Color.Black;
                }
            }
        }

        private void Lab36_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab36.BackColor == Color.Red)
                {
                    Lab36.BackColor = Color.Black;
                    Lab36.ForeColor = Color.Yellow;
                }
                else if (Lab36.Text != "")
                {
                    Lab36.BackColor = Color.Red;
                    Lab36.ForeColor = Color.Black;
                }
            }
        }

        private void Lab37_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab37.BackColor == Color.Red)
                {
                    Lab37.BackColor = Color.Black;
                    Lab37.ForeColor = Color.Yellow;
                }
                else if (Lab37.Text != "")
                {
                    Lab37.BackColor = Color.Red;
                    Lab37.ForeColor = Color.Black;
                }
            }
        }

        private void Lab38_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab38.BackColor == Color.Red)
                {
                    Lab38.BackColor = Color.Black;
                    Lab38.ForeColor = Color.Yellow;
                }
                else if (Lab38.Text != "")
                {
                    Lab38.BackColor = Color.Red;
                    Lab38.ForeColor = Color.Black;
                }
            }
        }

        private void Lab39_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab39.BackColor == Color.Red)
                {
                    Lab39.BackColor = Color.Black;
                    Lab39.ForeColor = Color.Yellow;
                }
                else if (Lab39.Text != "")
                {
                    Lab39.BackColor = Color.Red;
                    Lab39.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// A cell with text whose background is neither red nor black turns red on its first entry
        /// and black on its second. After that it only alternates between those two.
        /// </summary>
        private void Lab40_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab40.BackColor == Color.Red)
                {
                    Lab40.BackColor = Color.Black;
                    Lab40.ForeColor = Color.Yellow;
                }
                else if (Lab40.Text != "")
                {
                    Lab40.BackColor = Color.Red;
                    Lab40.ForeColor = Color.Black;
                }
            }
        }

        private void Lab41_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag)
            {
                if (Lab41.BackColor == Color.Red)
                {
                    Lab41.BackColor = Color.Black;
                    Lab41.ForeColor = Color.Yellow;
                }
                else if (Lab41.Text != "")
                {
                    Lab41.BackColor = Color.Red;
                    Lab41.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Lab42 is flipped both here and by Lab42_MouseDown. A right-click that starts drag mode
        /// flips Lab42 at once, but the pointer is already inside it. This handler therefore runs
        /// only after the pointer leaves and re-enters, and it then flips Lab42 back.
        /// </summary>
        private void Lab42_MouseEnter(object sender, EventArgs e)
        {
            // Once drag mode has ended, entering Lab42 does nothing here, and only a click on it
            // changes its colours.
            if (IsDrag)
            {
                if (Lab42.BackColor == Color.Red)
                {
                    Lab42.BackColor = Color.Black;
                    Lab42.ForeColor = Color.Yellow;
                }
                else if (Lab42.Text != "")
                {
                    Lab42.BackColor = Color.Red;
                    Lab42.ForeColor = Color.Black;
                }
            }
        }
    }
}
