/*
 * Handles clicks on a form that shows four columns of 24 check boxes and a grid of 42 labels, with
 * double-click handlers named for the weekdays. Each column handler reads the first box of its
 * column and then sets all 24 boxes of that column to the opposite value. The double-click
 * handlers turn labels that have text and a yellow text colour red with black text, either across
 * all 42 labels or for one group of six labels spaced seven apart. The mouse-down handlers for
 * Lab8 to Lab12 flip a label between red and black with yellow text. Right clicks on these labels
 * switch the shared IsDrag flag and the form cursor.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

/// <summary>
/// The GARTEZO namespace.
/// </summary>
namespace GARTEZO
{
    /// <summary>
    /// Class for GALVEFEN calendar entry, third step.
    /// </summary>
    public partial class FormGpsStep3 : Form
    {
        #region Select´

        //Zum Ändern der 1. Selektionsspalte
        /// <summary>
        /// The all00_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void All00_Click(object sender, EventArgs e)
        {
            // The first box decides what happens to the whole column: when d00 is checked, every
            // box from d00 to d23 is cleared, and otherwise every one is checked. The other boxes
            // are not read, so a column with d00 unchecked and d05 checked ends fully checked, and
            // one with d00 checked and d05 unchecked ends fully cleared.
            if (d00.Checked)
            {
                // The branch was chosen before any box changed, so clearing d00 first does not
                // alter what happens to d01 through d23. The next click from this state takes the
                // else branch and checks them all.
                d00.Checked = false;
                d01.Checked = false;
                d02.Checked = false;
                d03.Checked = false;
                d04.Checked = false;
                d05.Checked = false;
                d06.Checked = false;
                d07.Checked = false;
                d08.Checked = false;
                d09.Checked = false;
                d10.Checked = false;
                d11.Checked = false;
                d12.Checked = false;
                d13.Checked = false;
                d14.Checked = false;
                d15.Checked = false;
                d16.Checked = false;
                d17.Checked = false;
                d18.Checked = false;
                d19.Checked = false;
                d20.Checked = false;
                d21.Checked = false;
                d22.Checked = false;
                d23.Checked = false;
            }
            else
            {
                // Reached when d00 is unchecked. Boxes that were already checked are set to true
                // again, which leaves them as they were.
                d00.Checked = true;
                d01.Checked = true;
                d02.Checked = true;
                d03.Checked = true;
                d04.Checked = true;
                d05.Checked = true;
                d06.Checked = true;
                d07.Checked = true;
                d08.Checked = true;
                d09.Checked = true;
                d10.Checked = true;
                d11.Checked = true;
                d12.Checked = true;
                d13.Checked = true;
                d14.Checked = true;
                d15.Checked = true;
                d16.Checked = true;
                d17.Checked = true;
                d18.Checked = true;
                d19.Checked = true;
                d20.Checked = true;
                d21.Checked = true;
                d22.Checked = true;
                d23.Checked = true;
            }
        }

        //Zum Ändern der 2. Selektionsspalte
        /// <summary>
        /// The all15_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void All15_Click(object sender, EventArgs e)
        {
            // Same rule as All00_Click for the second column, with d0015 as the deciding box. The
            // columns are independent, so changing this one leaves the other three as they are.
            if (d0015.Checked)
            {
                // Clears d0015 to d2315. The two-digit prefix 00 to 23 of each name matches the
                // row of the box with the same prefix in the first column.
                d0015.Checked = false;
                d0115.Checked = false;
                d0215.Checked = false;
                d0315.Checked = false;
                d0415.Checked = false;
                d0515.Checked = false;
                d0615.Checked = false;
                d0715.Checked = false;
                d0815.Checked = false;
                d0915.Checked = false;
                d1015.Checked = false;
                d1115.Checked = false;
                d1215.Checked = false;
                d1315.Checked = false;
                d1415.Checked = false;
                d1515.Checked = false;
                d1615.Checked = false;
                d1715.Checked = false;
                d1815.Checked = false;
                d1915.Checked = false;
                d2015.Checked = false;
                d2115.Checked = false;
                d2215.Checked = false;
                d2315.Checked = false;
            }
            else
            {
                // Example: with d0015 unchecked and d1015 checked, one click leaves all 24 boxes
                // of this column checked, and a second click then clears all 24.
                d0015.Checked = true;
                d0115.Checked = true;
                d0215.Checked = true;
                d0315.Checked = true;
                d0415.Checked = true;
                d0515.Checked = true;
                d0615.Checked = true;
                d0715.Checked = true;
                d0815.Checked = true;
                d0915.Checked = true;
                d1015.Checked = true;
                d1115.Checked = true;
                d1215.Checked = true;
                d1315.Checked = true;
                d1415.Checked = true;
                d1515.Checked = true;
                d1615.Checked = true;
                d1715.Checked = true;
                d1815.Checked = true;
                d1915.Checked = true;
                d2015.Checked = true;
                d2115.Checked = true;
                d2215.Checked = true;
                d2315.Checked = true;
            }
        }

        //Zum Ändern der 3. Selektionsspalte
        /// <summary>
        /// The all30_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void All30_Click(object sender, EventArgs e)
        {
            // Same rule as All00_Click for the third column, with d0030 as the deciding box. The
            // other columns are not touched.
            if (d0030.Checked)
            {
                // Clears d0030 to d2330, while boxes with the same two-digit prefix in the other
                // three columns keep their state.
                d0030.Checked = false;
                d0130.Checked = false;
                d0230.Checked = false;
                d0330.Checked = false;
                d0430.Checked = false;
                d0530.Checked = false;
                d0630.Checked = false;
                d0730.Checked = false;
                d0830.Checked = false;
                d0930.Checked = false;
                d1030.Checked = false;
                d1130.Checked = false;
                d1230.Checked = false;
                d1330.Checked = false;
                d1430.Checked = false;
                d1530.Checked = false;
                d1630.Checked = false;
                d1730.Checked = false;
                d1830.Checked = false;
                d1930.Checked = false;
                d2030.Checked = false;
                d2130.Checked = false;
                d2230.Checked = false;
                d2330.Checked = false;
            }
            else
            {
                // Sets every box in the third column, including any that were cleared by hand
                // while d0030 stayed unchecked.
                d0030.Checked = true;
                d0130.Checked = true;
                d0230.Checked = true;
                d0330.Checked = true;
                d0430.Checked = true;
                d0530.Checked = true;
                d0630.Checked = true;
                d0730.Checked = true;
                d0830.Checked = true;
                d0930.Checked = true;
                d1030.Checked = true;
                d1130.Checked = true;
                d1230.Checked = true;
                d1330.Checked = true;
                d1430.Checked = true;
                d1530.Checked = true;
                d1630.Checked = true;
                d1730.Checked = true;
                d1830.Checked = true;
                d1930.Checked = true;
                d2030.Checked = true;
                d2130.Checked = true;
                d2230.Checked = true;
                d2330.Checked = true;
            }
        }

        //Zum Ändern der 4. Selektionsspalte
        /// <summary>
        /// The all45_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void All45_Click(object sender, EventArgs e)
        {
            // Same rule as All00_Click for the fourth column, with d0045 as the deciding box. With
            // four columns of 24 boxes, there are 96 boxes in all.
            if (d0045.Checked)
            {
                // Clears d0045 to d2345 whenever the deciding box is checked, even if it was the
                // only checked box in the column.
                d0045.Checked = false;
                d0145.Checked = false;
                d0245.Checked = false;
                d0345.Checked = false;
                d0445.Checked = false;
                d0545.Checked = false;
                d0645.Checked = false;
                d0745.Checked = false;
                d0845.Checked = false;
                d0945.Checked = false;
                d1045.Checked = false;
                d1145.Checked = false;
                d1245.Checked = false;
                d1345.Checked = false;
                d1445.Checked = false;
                d1545.Checked = false;
                d1645.Checked = false;
                d1745.Checked = false;
                d1845.Checked = false;
                d1945.Checked = false;
                d2045.Checked = false;
                d2145.Checked = false;
                d2245.Checked = false;
                d2345.Checked = false;
            }
            else
            {
                // Checks d0045 to d2345. Afterwards the deciding box is checked, so the next click
                // clears the column, and repeated clicks alternate.
                d0045.Checked = true;
                d0145.Checked = true;
                d0245.Checked = true;
                d0345.Checked = true;
                d0445.Checked = true;
                d0545.Checked = true;
                d0645.Checked = true;
                d0745.Checked = true;
                d0845.Checked = true;
                d0945.Checked = true;
                d1045.Checked = true;
                d1145.Checked = true;
                d1245.Checked = true;
                d1345.Checked = true;
                d1445.Checked = true;
                d1545.Checked = true;
                d1645.Checked = true;
                d1745.Checked = true;
                d1845.Checked = true;
                d1945.Checked = true;
                d2045.Checked = true;
                d2145.Checked = true;
                d2245.Checked = true;
                d2345.Checked = true;
            }
        }

        #endregion

        #region Labelclick

        /// <summary>
        /// The lab month_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void LabMonth_DoubleClick(object sender, EventArgs e)
        {
            // Each of the 42 labels is tested on its own: it turns red with black text only when
            // its text colour is yellow and its text is not empty. Labels that are already red, or
            // show any other text colour, are left unchanged, so a second double-click has no
            // further effect.
            if (Lab1.ForeColor == Color.Yellow && Lab1.Text != "")
            {
                // Both colours are set because this test reads ForeColor, while the mouse-down
                // handlers read BackColor to decide which way to toggle.
                Lab1.BackColor = Color.Red;
                Lab1.ForeColor = Color.Black;
            }

            // The test uses System.Drawing.Color equality, which also compares whether a colour is
            // a named known colour. A text colour built from ARGB components equal to yellow
            // therefore does not pass.
            if (Lab2.ForeColor == Color.Yellow && Lab2.Text != "")
            {
                Lab2.BackColor = Color.Red;
                Lab2.ForeColor = Color.Black;
            }

            // Labels with empty text are skipped, so blank cells keep whatever colours they have.
            if (Lab3.ForeColor == Color.Yellow && Lab3.Text != "")
            {
                Lab3.BackColor = Color.Red;
                Lab3.ForeColor = Color.Black;
            }

            if (Lab4.ForeColor == Color.Yellow && Lab4.Text != "")
            {
                Lab4.BackColor = Color.Red;
                Lab4.ForeColor = Color.Black;
            }

            if (Lab5.ForeColor == Color.Yellow && Lab5.Text != "")
            {
                Lab5.BackColor = Color.Red;
                Lab5.ForeColor = Color.Black;
            }

            if (Lab6.ForeColor == Color.Yellow && Lab6.Text != "")
            {
                Lab6.BackColor = Color.Red;
                Lab6.ForeColor = Color.Black;
            }

            if (Lab7.ForeColor == Color.Yellow && Lab7.Text != "")
            {
                Lab7.BackColor = Color.Red;
                Lab7.ForeColor = Color.Black;
            }

            // Lab8 starts the second group of seven. The weekday handlers below treat labels whose
            // numbers differ by 7 as one column, so Lab8 sits under Lab1.
            if (Lab8.ForeColor == Color.Yellow && Lab8.Text != "")
            {
                Lab8.BackColor = Color.Red;
                Lab8.ForeColor = Color.Black;
            }

            if (Lab9.ForeColor == Color.Yellow && Lab9.Text != "")
            {
                Lab9.BackColor = Color.Red;
                Lab9.ForeColor = Color.Black;
            }

            if (Lab10.ForeColor == Color.Yellow && Lab10.Text != "")
            {
                Lab10.BackColor = Color.Red;
                Lab10.ForeColor = Color.Black;
            }

            if (Lab11.ForeColor == Color.Yellow && Lab11.Text != "")
            {
                Lab11.BackColor = Color.Red;
                Lab11.ForeColor = Color.Black;
            }

            if (Lab12.ForeColor == Color.Yellow && Lab12.Text != "")
            {
                Lab12.BackColor = Color.Red;
                Lab12.ForeColor = Color.Black;
            }

            if (Lab13.ForeColor == Color.Yellow && Lab13.Text != "")
            {
                Lab13.BackColor = Color.Red;
                Lab13.ForeColor = Color.Black;
            }

            if (Lab14.ForeColor == Color.Yellow && Lab14.Text != "")
            {
                Lab14.BackColor = Color.Red;
                Lab14.ForeColor = Color.Black;
            }

            if (Lab15.ForeColor == Color.Yellow && Lab15.Text != "")
            {
                Lab15.BackColor = Color.Red;
                Lab15.ForeColor = Color.Black;
            }

            if (Lab16.ForeColor == Color.Yellow && Lab16.Text != "")
            {
                Lab16.BackColor = Color.Red;
                Lab16.ForeColor = Color.Black;
            }

            if (Lab17.ForeColor == Color.Yellow && Lab17.Text != "")
            {
                Lab17.BackColor = Color.Red;
                Lab17.ForeColor = Color.Black;
            }

            if (Lab18.ForeColor == Color.Yellow && Lab18.Text != "")
            {
                Lab18.BackColor = Color.Red;
                Lab18.ForeColor = Color.Black;
            }

            if (Lab19.ForeColor == Color.Yellow && Lab19.Text != "")
            {
                Lab19.BackColor = Color.Red;
                Lab19.ForeColor = Color.Black;
            }

            if (Lab20.ForeColor == Color.Yellow && Lab20.Text != "")
            {
                Lab20.BackColor = Color.Red;
                Lab20.ForeColor = Color.Black;
            }

            if (Lab21.ForeColor == Color.Yellow && Lab21.Text != "")
            {
                Lab21.BackColor = Color.Red;
                Lab21.ForeColor = Color.Black;
            }

            if (Lab22.ForeColor == Color.Yellow && Lab22.Text != "")
            {
                Lab22.BackColor = Color.Red;
                Lab22.ForeColor = Color.Black;
            }

            if (Lab23.ForeColor == Color.Yellow && Lab23.Text != "")
            {
                Lab23.BackColor = Color.Red;
                Lab23.ForeColor = Color.Black;
            }

            if (Lab24.ForeColor == Color.Yellow && Lab24.Text != "")
            {
                Lab24.BackColor = Color.Red;
                Lab24.ForeColor = Color.Black;
            }

            if (Lab25.ForeColor == Color.Yellow && Lab25.Text != "")
            {
                Lab25.BackColor = Color.Red;
                Lab25.ForeColor = Color.Black;
            }

            if (Lab26.ForeColor == Color.Yellow && Lab26.Text != "")
            {
                Lab26.BackColor = Color.Red;
                Lab26.ForeColor = Color.Black;
            }

            if (Lab27.ForeColor == Color.Yellow && Lab27.Text != "")
            {
                Lab27.BackColor = Color.Red;
                Lab27.ForeColor = Color.Black;
            }

            if (Lab28.ForeColor == Color.Yellow && Lab28.Text != "")
            {
                Lab28.BackColor = Color.Red;
                Lab28.ForeColor = Color.Black;
            }

            if (Lab29.ForeColor == Color.Yellow && Lab29.Text != "")
            {
                Lab29.BackColor = Color.Red;
                Lab29.ForeColor = Color.Black;
            }

            if (Lab30.ForeColor == Color.Yellow && Lab30.Text != "")
            {
                Lab30.BackColor = Color.Red;
                Lab30.ForeColor = Color.Black;
            }

            if (Lab31.ForeColor == Color.Yellow && Lab31.Text != "")
            {
                Lab31.BackColor = Color.Red;
                Lab31.ForeColor = Color.Black;
            }

            if (Lab32.ForeColor == Color.Yellow && Lab32.Text != "")
            {
                Lab32.BackColor = Color.Red;
                Lab32.ForeColor = Color.Black;
            }

            if (Lab33.ForeColor == Color.Yellow && Lab33.Text != "")
            {
                Lab33.BackColor = Color.Red;
                Lab33.ForeColor = Color.Black;
            }

            if (Lab34.ForeColor == Color.Yellow && Lab34.Text != "")
            {
                Lab34.BackColor = Color.Red;
                Lab34.ForeColor = Color.Black;
            }

            if (Lab35.ForeColor == Color.Yellow && Lab35.Text != "")
            {
                Lab35.BackColor = Color.Red;
                Lab35.ForeColor = Color.Black;
            }

            if (Lab36.ForeColor == Color.Yellow && Lab36.Text != "")
            {
                Lab36.BackColor = Color.Red;
                Lab36.ForeColor = Color.Black;
            }

            if (Lab37.ForeColor == Color.Yellow && Lab37.Text != "")
            {
                Lab37.BackColor = Color.Red;
                Lab37.ForeColor = Color.Black;
            }

            if (Lab38.ForeColor == Color.Yellow && Lab38.Text != "")
            {
                Lab38.BackColor = Color.Red;
                Lab38.ForeColor = Color.Black;
            }

            if (Lab39.ForeColor == Color.Yellow && Lab39.Text != "")
            {
                Lab39.BackColor = Color.Red;
                Lab39.ForeColor = Color.Black;
            }

            if (Lab40.ForeColor == Color.Yellow && Lab40.Text != "")
            {
                Lab40.BackColor = Color.Red;
                Lab40.ForeColor = Color.Black;
            }

            if (Lab41.ForeColor == Color.Yellow && Lab41.Text != "")
            {
                Lab41.BackColor = Color.Red;
                Lab41.ForeColor = Color.Black;
            }

            // Lab42 is the last label: 42 labels make six rows of seven, which matches the six
            // labels each weekday handler visits.
            if (Lab42.ForeColor == Color.Yellow && Lab42.Text != "")
            {
                Lab42.BackColor = Color.Red;
                Lab42.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The sun_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Sun_DoubleClick(object sender, EventArgs e)
        {
            // Visits labels 1, 8, 15, 22, 29 and 36, that is 1 + 7 × row for rows 0 to 5, and
            // applies the same yellow-to-red rule as the handler above to this column alone.
            if (Lab1.ForeColor == Color.Yellow && Lab1.Text != "")
            {
                Lab1.BackColor = Color.Red;
                Lab1.ForeColor = Color.Black;
            }

            if (Lab8.ForeColor == Color.Yellow && Lab8.Text != "")
            {
                Lab8.BackColor = Color.Red;
                Lab8.ForeColor = Color.Black;
            }

            if (Lab15.ForeColor == Color.Yellow && Lab15.Text != "")
            {
                Lab15.BackColor = Color.Red;
                Lab15.ForeColor = Color.Black;
            }

            if (Lab22.ForeColor == Color.Yellow && Lab22.Text != "")
            {
                Lab22.BackColor = Color.Red;
                Lab22.ForeColor = Color.Black;
            }

            if (Lab29.ForeColor == Color.Yellow && Lab29.Text != "")
            {
                Lab29.BackColor = Color.Red;
                Lab29.ForeColor = Color.Black;
            }

            if (Lab36.ForeColor == Color.Yellow && Lab36.Text != "")
            {
                Lab36.BackColor = Color.Red;
                Lab36.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The mon_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Mon_DoubleClick(object sender, EventArgs e)
        {
            // Column offset 2 gives labels 2, 9, 16, 23, 30 and 37. Labels in other columns are
            // not touched, so double-clicking two weekday headers marks two columns.
            if (Lab2.ForeColor == Color.Yellow && Lab2.Text != "")
            {
                Lab2.BackColor = Color.Red;
                Lab2.ForeColor = Color.Black;
            }

            if (Lab9.ForeColor == Color.Yellow && Lab9.Text != "")
            {
                Lab9.BackColor = Color.Red;
                Lab9.ForeColor = Color.Black;
            }


            if (Lab16.ForeColor == Color.Yellow && Lab16.Text != "")
            {
                Lab16.BackColor = Color.Red;
                Lab16.ForeColor = Color.Black;
            }

            if (Lab23.ForeColor == Color.Yellow && Lab23.Text != "")
            {
                Lab23.BackColor = Color.Red;
                Lab23.ForeColor = Color.Black;
            }

            if (Lab30.ForeColor == Color.Yellow && Lab30.Text != "")
            {
                Lab30.BackColor = Color.Red;
                Lab30.ForeColor = Color.Black;
            }

            if (Lab37.ForeColor == Color.Yellow && Lab37.Text != "")
            {
                Lab37.BackColor = Color.Red;
                Lab37.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The tues_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Tues_DoubleClick(object sender, EventArgs e)
        {
            // Offset 3 covers labels 3 to 38 in steps of 7. A label that is already red stays red,
            // because its text colour is black, not yellow.
            if (Lab3.ForeColor == Color.Yellow && Lab3.Text != "")
            {
                Lab3.BackColor = Color.Red;
                Lab3.ForeColor = Color.Black;
            }

            if (Lab10.ForeColor == Color.Yellow && Lab10.Text != "")
            {
                Lab10.BackColor = Color.Red;
                Lab10.ForeColor = Color.Black;
            }

            if (Lab17.ForeColor == Color.Yellow && Lab17.Text != "")
            {
                Lab17.BackColor = Color.Red;
                Lab17.ForeColor = Color.Black;
            }

            if (Lab24.ForeColor == Color.Yellow && Lab24.Text != "")
            {
                Lab24.BackColor = Color.Red;
                Lab24.ForeColor = Color.Black;
            }

            if (Lab31.ForeColor == Color.Yellow && Lab31.Text != "")
            {
                Lab31.BackColor = Color.Red;
                Lab31.ForeColor = Color.Black;
            }

            if (Lab38.ForeColor == Color.Yellow && Lab38.Text != "")
            {
                Lab38.BackColor = Color.Red;
                Lab38.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The wed_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Wed_DoubleClick(object sender, EventArgs e)
        {
            // Offset 4 gives labels 4, 11, 18, 25, 32 and 39. A label in this column with empty
            // text is skipped even if its text colour is yellow.
            if (Lab4.ForeColor == Color.Yellow && Lab4.Text != "")
            {
                Lab4.BackColor = Color.Red;
                Lab4.ForeColor = Color.Black;
            }

            if (Lab11.ForeColor == Color.Yellow && Lab11.Text != "")
            {
                Lab11.BackColor = Color.Red;
                Lab11.ForeColor = Color.Black;
            }

            if (Lab18.ForeColor == Color.Yellow && Lab18.Text != "")
            {
                Lab18.BackColor = Color.Red;
                Lab18.ForeColor = Color.Black;
            }

            if (Lab25.ForeColor == Color.Yellow && Lab25.Text != "")
            {
                Lab25.BackColor = Color.Red;
                Lab25.ForeColor = Color.Black;
            }

            if (Lab32.ForeColor == Color.Yellow && Lab32.Text != "")
            {
                Lab32.BackColor = Color.Red;
                Lab32.ForeColor = Color.Black;
            }

            if (Lab39.ForeColor == Color.Yellow && Lab39.Text != "")
            {
                Lab39.BackColor = Color.Red;
                Lab39.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The thu_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Thu_DoubleClick(object sender, EventArgs e)
        {
            // Offset 5: 5 + 7 × row gives 5, 12, 19, 26, 33 and 40.
            if (Lab5.ForeColor == Color.Yellow && Lab5.Text != "")
            {
                Lab5.BackColor = Color.Red;
                Lab5.ForeColor = Color.Black;
            }

            if (Lab12.ForeColor == Color.Yellow && Lab12.Text != "")
            {
                Lab12.BackColor = Color.Red;
                Lab12.ForeColor = Color.Black;
            }

            if (Lab19.ForeColor == Color.Yellow && Lab19.Text != "")
            {
                Lab19.BackColor = Color.Red;
                Lab19.ForeColor = Color.Black;
            }

            if (Lab26.ForeColor == Color.Yellow && Lab26.Text != "")
            {
                Lab26.BackColor = Color.Red;
                Lab26.ForeColor = Color.Black;
            }

            if (Lab33.ForeColor == Color.Yellow && Lab33.Text != "")
            {
                Lab33.BackColor = Color.Red;
                Lab33.ForeColor = Color.Black;
            }

            if (Lab40.ForeColor == Color.Yellow && Lab40.Text != "")
            {
                Lab40.BackColor = Color.Red;
                Lab40.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The fri_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Fri_DoubleClick(object sender, EventArgs e)
        {
            // Offset 6 gives labels 6, 13, 20, 27, 34 and 41.
            if (Lab6.ForeColor == Color.Yellow && Lab6.Text != "")
            {
                Lab6.BackColor = Color.Red;
                Lab6.ForeColor = Color.Black;
            }

            if (Lab13.ForeColor == Color.Yellow && Lab13.Text != "")
            {
                Lab13.BackColor = Color.Red;
                Lab13.ForeColor = Color.Black;
            }

            if (Lab20.ForeColor == Color.Yellow && Lab20.Text != "")
            {
                Lab20.BackColor = Color.Red;
                Lab20.ForeColor = Color.Black;
            }

            if (Lab27.ForeColor == Color.Yellow && Lab27.Text != "")
            {
                Lab27.BackColor = Color.Red;
                Lab27.ForeColor = Color.Black;
            }

            if (Lab34.ForeColor == Color.Yellow && Lab34.Text != "")
            {
                Lab34.BackColor = Color.Red;
                Lab34.ForeColor = Color.Black;
            }

            if (Lab41.ForeColor == Color.Yellow && Lab41.Text != "")
            {
                Lab41.BackColor = Color.Red;
                Lab41.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The sat_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Sat_DoubleClick(object sender, EventArgs e)
        {
            // Offset 7 covers the last column and ends at Lab42, the highest label the month
            // handler visits.
            if (Lab7.ForeColor == Color.Yellow && Lab7.Text != "")
            {
                Lab7.BackColor = Color.Red;
                Lab7.ForeColor = Color.Black;
            }

            if (Lab14.ForeColor == Color.Yellow && Lab14.Text != "")
            {
                Lab14.BackColor = Color.Red;
                Lab14.ForeColor = Color.Black;
            }

            if (Lab21.ForeColor == Color.Yellow && Lab21.Text != "")
            {
                Lab21.BackColor = Color.Red;
                Lab21.ForeColor = Color.Black;
            }

            if (Lab28.ForeColor == Color.Yellow && Lab28.Text != "")
            {
                Lab28.BackColor = Color.Red;
                Lab28.ForeColor = Color.Black;
            }

            if (Lab35.ForeColor == Color.Yellow && Lab35.Text != "")
            {
                Lab35.BackColor = Color.Red;
                Lab35.ForeColor = Color.Black;
            }

            if (Lab42.ForeColor == Color.Yellow && Lab42.Text != "")
            {
                Lab42.BackColor = Color.Red;
                Lab42.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The lab 8_ mouse down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Lab8_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click while IsDrag is set ends the drag: the flag is cleared, the cursor is
            // restored, and the method returns before any colour change. Without the return, the
            // checks below would see IsDrag false, toggle this label and set IsDrag again, so the
            // drag could not end. IsDrag is shared by the label handlers, so a drag started on
            // Lab8 can be ended by a right click on Lab9, which leaves Lab9's colours alone.
            if (e.Button == MouseButtons.Right && IsDrag && Lab8.Text != "")
            {
                IsDrag = false;

                // Cursor here is the form's own property, not Lab8's, and it is reset to
                // Cursors.Default rather than to any cursor set before the drag.
                Cursor = Cursors.Default;
                return;
            }

            // Toggle rule: a left click, or a right click that starts a drag, flips the label. A
            // red back colour becomes black with yellow text, and anything else becomes red with
            // black text. Example: a red Lab8 clicked with the left button turns black with yellow
            // text, and a second left click turns it red again. Left clicks ignore IsDrag, so they
            // also toggle during a drag.
            if (
                ((e.Button == MouseButtons.Right && !IsDrag && Lab8.Text != "") ||
                 (e.Button == MouseButtons.Left && Lab8.Text != "")) && Lab8.BackColor == Color.Red)
            {
                // Black with yellow text is the state the double-click handlers look for, so a
                // label reset here can be turned red again by a month or weekday double-click.
                Lab8.BackColor = Color.Black;
                Lab8.ForeColor = Color.Yellow;
            }
            else if (
                (e.Button == MouseButtons.Right && !IsDrag && Lab8.Text != "") ||
                (e.Button == MouseButtons.Left && Lab8.Text != ""))
            {
                // This branch repeats the button tests without the colour test, so it runs for any
                // label that is not red, including one whose colours match neither pair. A middle
                // click, or any click on empty text, matches neither branch and changes nothing.
                Lab8.BackColor = Color.Red;
                Lab8.ForeColor = Color.Black;
            }

            // This runs after the toggle on purpose: the toggle conditions require !IsDrag for
            // right clicks, so setting the flag first would skip the colour change. A right click
            // that starts a drag therefore both flips the label and switches to the hand cursor.
            if (e.Button == MouseButtons.Right && !IsDrag && Lab8.Text != "")
            {
                IsDrag = true;
                Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// The lab 9_ mouse down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Lab9_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag-ending rule as Lab8_MouseDown, tested against Lab9's text. If the text is
            // empty, the right click falls through, and since every later test also needs text,
            // nothing happens and the drag continues.
            if (e.Button == MouseButtons.Right && IsDrag && Lab9.Text != "")
            {
                IsDrag = false;

                Cursor = Cursors.Default;
                return;
            }

            // Example: with IsDrag false and Lab9 black with yellow text, a right click finds it
            // not red, so the else branch makes it red with black text, and the block below then
            // sets IsDrag.
            if (
                ((e.Button == MouseButtons.Right && !IsDrag && Lab9.Text != "") ||
                 (e.Button == MouseButtons.Left && Lab9.Text != "")) && Lab9.BackColor == Color.Red)
            {
                Lab9.BackColor = Color.Black;
                Lab9.ForeColor = Color.Yellow;
            }
            else if (
                (e.Button == MouseButtons.Right && !IsDrag && Lab9.Text != "") ||
                (e.Button == MouseButtons.Left && Lab9.Text != ""))
            {
                Lab9.BackColor = Color.Red;
                Lab9.ForeColor = Color.Black;
            }

            // Starting a drag here does not repaint any other label; this handler paints only
            // Lab9.
            if (e.Button == MouseButtons.Right && !IsDrag && Lab9.Text != "")
            {
                IsDrag = true;
                Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// The lab 10_ mouse down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Lab10_MouseDown(object sender, MouseEventArgs e)
        {
            // Ending a drag from Lab10 needs non-empty text, as it does for the other labels.
            if (e.Button == MouseButtons.Right && IsDrag && Lab10.Text != "")
            {
                IsDrag = false;

                Cursor = Cursors.Default;
                return;
            }

            // Example: during a drag, a left click on a red Lab10 turns it black with yellow text
            // and leaves IsDrag set, because left clicks skip the drag test.
            if (
                ((e.Button == MouseButtons.Right && !IsDrag && Lab10.Text != "") ||
                 (e.Button == MouseButtons.Left && Lab10.Text != "")) && Lab10.BackColor == Color.Red)
            {
                Lab10.BackColor = Color.Black;
                Lab10.ForeColor = Color.Yellow;
            }
            else if (
                (e.Button == MouseButtons.Right && !IsDrag && Lab10.Text != "") ||
                (e.Button == MouseButtons.Left && Lab10.Text != ""))
            {
                Lab10.BackColor = Color.Red;
                Lab10.ForeColor = Color.Black;
            }

            // This uses the same condition as the right-click half of the toggle test, so it runs
            // exactly when that half matched.
            if (e.Button == MouseButtons.Right && !IsDrag && Lab10.Text != "")
            {
                IsDrag = true;
                Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// The lab 11_ mouse down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Lab11_MouseDown(object sender, MouseEventArgs e)
        {
            // Ends a drag begun on any of these labels, and Lab11 keeps its colours on this click.
            if (e.Button == MouseButtons.Right && IsDrag && Lab11.Text != "")
            {
                IsDrag = false;

                Cursor = Cursors.Default;
                return;
            }

            // Either button may reach here with IsDrag false. A right click with IsDrag true and
            // non-empty text was already handled by the early return, so it never toggles.
            if (
                ((e.Button == MouseButtons.Right && !IsDrag && Lab11.Text != "") ||
                 (e.Button == MouseButtons.Left && Lab11.Text != "")) && Lab11.BackColor == Color.Red)
            {
                Lab11.BackColor = Color.Black;
                Lab11.ForeColor = Color.Yellow;
            }
            else if (
                (e.Button == MouseButtons.Right && !IsDrag && Lab11.Text != "") ||
                (e.Button == MouseButtons.Left && Lab11.Text != ""))
            {
                // A Lab11 still showing its initial back colour counts as not red and becomes red
                // on its first toggle.
                Lab11.BackColor = Color.Red;
                Lab11.ForeColor = Color.Black;
            }

            if (e.Button == MouseButtons.Right && !IsDrag && Lab11.Text != "")
            {
                IsDrag = true;
                Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// The lab 12_ mouse down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void Lab12_MouseDown(object sender, MouseEventArgs e)
        {
            // The same early return as the other mouse-down handlers. It must stay first so that
            // ending a drag cannot also flip Lab12.
            if (e.Button == MouseButtons.Right && IsDrag && Lab12.Text != "")
            {
                IsDrag = false;

                Cursor = Cursors.Default;
                return;
            }

            // A red back colour picks the black-with-yellow branch, so a label made red by a
            // double-click handler is turned back by one left click here.
            if (
                ((e.Button == MouseButtons.Right && !IsDrag && Lab12.Text != "") ||
                 (e.Button == MouseButtons.Left && Lab12.Text != "")) && Lab12.BackColor == Color.Red)
            {
                Lab12.BackColor = Color.Black;
                Lab12.ForeColor = Color.Yellow;
            }
            else if (
                (e.Button == MouseButtons.Right && !IsDrag && Lab12.Text != "") ||
                (e.Button == MouseButtons.Left && Lab12.Text != ""))
            {
                Lab12.BackColor = Color.Red;
                Lab12.ForeColor = Color.Black;
            }

            // After this, IsDrag stays set until a right click on one of these labels with
            // non-empty text reaches its early-return check.
            if (e.Button == MouseButtons.Right && !IsDrag && Lab12.Text != "")
            {
                IsDrag = true;
                Cursor = Cursors.Hand;
            }
        }

        #endregion
    }
}
