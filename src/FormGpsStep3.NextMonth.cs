/*
 * Moves a 42-cell month calendar forward by one month when its click is handled, but only while
 * the new month's 1st falls no later than eleven months from today. In order, it recolors every
 * cell, advances the stored year and month, and writes the month title and length. It then clears
 * all cell texts and loads an XML file from a fixed path. Each day of the month is matched to a
 * child of the XML root by its distance in days from today, and to a cell by the weekday of the
 * 1st. A day whose node has more than one child is shaded gray and shows that count less one.
 */
namespace GARTEZO
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Calendar view showing days that have fix schedules.
    /// </summary>
    public partial class FormGpsStep3 : Form
    {
        /// <summary>
        /// When the next month is outside the allowed window, the handler changes nothing, so year,
        /// month and every cell keep their values. Inside the window the steps run in a fixed
        /// order: reset the cell colors, advance year and month, set the title and length, clear
        /// the texts, then fill the cells from the XML file.
        /// </summary>
        private void NextMonth_Click(object sender, EventArgs e)
        {
            // Index into the root element's child list for the day being filled. It is recomputed
            // for each day in the loop below.
            int i;
            // Length of the shown month, set by the switch on month. DateTime keeps month within 1
            // to 12, so one case always matches.
            int daysInMonth = 0;
            // Length of the day range used to wrap and cap i. It is raised to 366 only in the
            // leap-year case explained further down.
            int daysInYear = 365;
            // First day of the month now on show, built from the year and month fields. Its day is
            // 1, so AddMonths(1) below always lands on the 1st of the next month, with no
            // end-of-month clamping.
            DateTime current = new DateTime(this.year, this.month, 1);
            // The next month is shown only if its 1st is no later than the date eleven months from
            // today. Example: today 15 June 2024 gives a limit of 15 May 2025. Moving from April
            // to May 2025 is allowed, but moving from May to June 2025 is not, and that click then
            // does nothing.
            if (current.AddMonths(1) <= DateTime.Today.AddMonths(11))
            {
                // All 42 cells return to yellow text first, because the fill loop sets colors only
                // on days that have entries. Without this reset, a cell shaded in the previous
                // month would keep its black text.
                this.Lab1.ForeColor = System.Drawing.Color.Yellow;
                this.Lab2.ForeColor = System.Drawing.Color.Yellow;
                this.Lab3.ForeColor = System.Drawing.Color.Yellow;
                this.Lab4.ForeColor = System.Drawing.Color.Yellow;
                this.Lab5.ForeColor = System.Drawing.Color.Yellow;
                this.Lab6.ForeColor = System.Drawing.Color.Yellow;
                this.Lab7.ForeColor = System.Drawing.Color.Yellow;
                this.Lab8.ForeColor = System.Drawing.Color.Yellow;
                this.Lab9.ForeColor = System.Drawing.Color.Yellow;
                this.Lab10.ForeColor = System.Drawing.Color.Yellow;
                this.Lab11.ForeColor = System.Drawing.Color.Yellow;
                this.Lab12.ForeColor = System.Drawing.Color.Yellow;
                this.Lab13.ForeColor = System.Drawing.Color.Yellow;
                this.Lab14.ForeColor = System.Drawing.Color.Yellow;
                this.Lab15.ForeColor = System.Drawing.Color.Yellow;
                this.Lab16.ForeColor = System.Drawing.Color.Yellow;
                this.Lab17.ForeColor = System.Drawing.Color.Yellow;
                this.Lab18.ForeColor = System.Drawing.Color.Yellow;
                this.Lab19.ForeColor = System.Drawing.Color.Yellow;
                this.Lab20.ForeColor = System.Drawing.Color.Yellow;
                this.Lab21.ForeColor = System.Drawing.Color.Yellow;
                this.Lab22.ForeColor = System.Drawing.Color.Yellow;
                this.Lab23.ForeColor = System.Drawing.Color.Yellow;
                this.Lab24.ForeColor = System.Drawing.Color.Yellow;
                this.Lab25.ForeColor = System.Drawing.Color.Yellow;
                this.Lab26.ForeColor = System.Drawing.Color.Yellow;
                this.Lab27.ForeColor = System.Drawing.Color.Yellow;
                this.Lab28.ForeColor = System.Drawing.Color.Yellow;
                this.Lab29.ForeColor = System.Drawing.Color.Yellow;
                this.Lab30.ForeColor = System.Drawing.Color.Yellow;
                this.Lab31.ForeColor = System.Drawing.Color.Yellow;
                this.Lab32.ForeColor = System.Drawing.Color.Yellow;
                this.Lab33.ForeColor = System.Drawing.Color.Yellow;
                this.Lab34.ForeColor = System.Drawing.Color.Yellow;
                this.Lab35.ForeColor = System.Drawing.Color.Yellow;
                this.Lab36.ForeColor = System.Drawing.Color.Yellow;
                this.Lab37.ForeColor = System.Drawing.Color.Yellow;
                this.Lab38.ForeColor = System.Drawing.Color.Yellow;
                this.Lab39.ForeColor = System.Drawing.Color.Yellow;
                this.Lab40.ForeColor = System.Drawing.Color.Yellow;
                this.Lab41.ForeColor = System.Drawing.Color.Yellow;
                this.Lab42.ForeColor = System.Drawing.Color.Yellow;
                // Every background likewise returns to transparent, undoing the gray that the fill
                // loop gave to days with entries in the month shown before.
                this.Lab1.BackColor = System.Drawing.Color.Transparent;
                this.Lab2.BackColor = System.Drawing.Color.Transparent;
                this.Lab3.BackColor = System.Drawing.Color.Transparent;
                this.Lab4.BackColor = System.Drawing.Color.Transparent;
                this.Lab5.BackColor = System.Drawing.Color.Transparent;
                this.Lab6.BackColor = System.Drawing.Color.Transparent;
                this.Lab7.BackColor = System.Drawing.Color.Transparent;
                this.Lab8.BackColor = System.Drawing.Color.Transparent;
                this.Lab9.BackColor = System.Drawing.Color.Transparent;
                this.Lab10.BackColor = System.Drawing.Color.Transparent;
                this.Lab11.BackColor = System.Drawing.Color.Transparent;
                this.Lab12.BackColor = System.Drawing.Color.Transparent;
                this.Lab13.BackColor = System.Drawing.Color.Transparent;
                this.Lab14.BackColor = System.Drawing.Color.Transparent;
                this.Lab15.BackColor = System.Drawing.Color.Transparent;
                this.Lab16.BackColor = System.Drawing.Color.Transparent;
                this.Lab17.BackColor = System.Drawing.Color.Transparent;
                this.Lab18.BackColor = System.Drawing.Color.Transparent;
                this.Lab19.BackColor = System.Drawing.Color.Transparent;
                this.Lab20.BackColor = System.Drawing.Color.Transparent;
                this.Lab21.BackColor = System.Drawing.Color.Transparent;
                this.Lab22.BackColor = System.Drawing.Color.Transparent;
                this.Lab23.BackColor = System.Drawing.Color.Transparent;
                this.Lab24.BackColor = System.Drawing.Color.Transparent;
                this.Lab25.BackColor = System.Drawing.Color.Transparent;
                this.Lab26.BackColor = System.Drawing.Color.Transparent;
                this.Lab27.BackColor = System.Drawing.Color.Transparent;
                this.Lab28.BackColor = System.Drawing.Color.Transparent;
                this.Lab29.BackColor = System.Drawing.Color.Transparent;
                this.Lab30.BackColor = System.Drawing.Color.Transparent;
                this.Lab31.BackColor = System.Drawing.Color.Transparent;
                this.Lab32.BackColor = System.Drawing.Color.Transparent;
                this.Lab33.BackColor = System.Drawing.Color.Transparent;
                this.Lab34.BackColor = System.Drawing.Color.Transparent;
                this.Lab35.BackColor = System.Drawing.Color.Transparent;
                this.Lab36.BackColor = System.Drawing.Color.Transparent;
                this.Lab37.BackColor = System.Drawing.Color.Transparent;
                this.Lab38.BackColor = System.Drawing.Color.Transparent;
                this.Lab39.BackColor = System.Drawing.Color.Transparent;
                this.Lab40.BackColor = System.Drawing.Color.Transparent;
                this.Lab41.BackColor = System.Drawing.Color.Transparent;
                this.Lab42.BackColor = System.Drawing.Color.Transparent;
                // Year and month advance here, before the title and length are worked out. They
                // hold the shown month between clicks, so the next click starts from them. Going
                // through AddMonths makes December roll over: year 2024, month 12 gives 1 January
                // 2025, so year becomes 2025 and month becomes 1.
                this.year = current.AddMonths(1).Year;
                this.month = current.AddMonths(1).Month;
                // Leap status is taken from the new year, so moving from December 2023 to January
                // 2024 already uses 2024's rule.
                if (DateTime.IsLeapYear(this.year))
                {
                    // 61 is the day of year of 1 March in a leap year (31 + 29 + 1). So only
                    // January (day 1) and February (day 32) of a leap year get a 366-day range.
                    // March to December keep 365, even in a leap year.
                    if (current.AddMonths(1).DayOfYear < 61)
                    {
                        // The value 366 changes both the amount added to past days and the cap on
                        // i below, and it is what gives February its 29th day in the switch.
                        // Example: moving from January 2024 to February 2024 sets it, so February
                        // shows 29 days.
                        daysInYear = 366;
                    }
                }
                // Sets the title to the English month name followed by the year (for example
                // "March 2025") and picks the number of days for the new month.
                switch (this.month)
                {
                    case 1:
                        this.LabMonth.Text = "January " + Convert.ToString(this.year);
                        daysInMonth = 31;
                        break;

                    case 2:
                        this.LabMonth.Text = "February " + Convert.ToString(this.year);
                        daysInMonth = 28;
                        // February gets 29 days only when daysInYear was raised. For month 2 that
                        // happens exactly when the year is a leap year, since 1 February is always
                        // day 32 of its year. Example: February 2023 keeps 28 days and February
                        // 2024 gets 29.
                        if (daysInYear == 366)
                        {
                            daysInMonth = 29;
                        }
                        break;

                    case 3:
                        this.LabMonth.Text = "March " + Convert.ToString(this.year);
                        daysInMonth = 31;
                        break;

                    case 4:
                        this.LabMonth.Text = "April " + Convert.ToString(this.year);
                        daysInMonth = 30;
                        break;

                    case 5:
                        this.LabMonth.Text = "May " + Convert.ToString(this.year);
                        daysInMonth = 31;
                        break;

                    case 6:
                        this.LabMonth.Text = "June " + Convert.ToString(this.year);
                        daysInMonth = 30;
                        break;

                    case 7:
                        this.LabMonth.Text = "July " + Convert.ToString(this.year);
                        daysInMonth = 31;
                        break;

                    case 8:
                        this.LabMonth.Text = "August " + Convert.ToString(this.year);
                        daysInMonth = 31;
                        break;

                    case 9:
                        this.LabMonth.Text = "September " + Convert.ToString(this.year);
                        daysInMonth = 30;
                        break;

                    case 10:
                        this.LabMonth.Text = "October " + Convert.ToString(this.year);
                        daysInMonth = 31;
                        break;

                    case 11:
                        this.LabMonth.Text = "November " + Convert.ToString(this.year);
                        daysInMonth = 30;
                        break;

                    case 12:
                        this.LabMonth.Text = "December " + Convert.ToString(this.year);
                        daysInMonth = 31;
                        break;
                }
                // Built fresh from the updated fields, so it equals current.AddMonths(1). Every
                // day in the loop is counted from this date.
                DateTime firstDay = new DateTime(this.year, this.month, 1);
                // DayOfWeek runs from Sunday = 0 to Saturday = 6, so offset runs from 1 to 7 and
                // is the number of the cell that holds day 1. Example: a month starting on
                // Wednesday gives 3 + 1 = 4, so the 1st goes in Lab4 and Lab1 to Lab3 stay blank.
                int offset = Convert.ToInt16(firstDay.DayOfWeek) + 1;
                // Every cell's text is cleared so that cells before day 1 and after the last day
                // show nothing. The loop then writes only cells offset to offset + daysInMonth -
                // 1.
                this.Lab1.Text = "";
                this.Lab2.Text = "";
                this.Lab3.Text = "";
                this.Lab4.Text = "";
                this.Lab5.Text = "";
                this.Lab6.Text = "";
                this.Lab7.Text = "";
                this.Lab8.Text = "";
                this.Lab9.Text = "";
                this.Lab10.Text = "";
                this.Lab11.Text = "";
                this.Lab12.Text = "";
                this.Lab13.Text = "";
                this.Lab14.Text = "";
                this.Lab15.Text = "";
                this.Lab16.Text = "";
                this.Lab17.Text = "";
                this.Lab18.Text = "";
                this.Lab19.Text = "";
                this.Lab20.Text = "";
                this.Lab21.Text = "";
                this.Lab22.Text = "";
                this.Lab23.Text = "";
                this.Lab24.Text = "";
                this.Lab25.Text = "";
                this.Lab26.Text = "";
                this.Lab27.Text = "";
                this.Lab28.Text = "";
                this.Lab29.Text = "";
                this.Lab30.Text = "";
                this.Lab31.Text = "";
                this.Lab32.Text = "";
                this.Lab33.Text = "";
                this.Lab34.Text = "";
                this.Lab35.Text = "";
                this.Lab36.Text = "";
                this.Lab37.Text = "";
                this.Lab38.Text = "";
                this.Lab39.Text = "";
                this.Lab40.Text = "";
                this.Lab41.Text = "";
                this.Lab42.Text = "";

                // The file is read again on every allowed click, and nothing from it is kept
                // between calls.
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // The file is loaded from a fixed absolute path with no try/catch around it. A
                // missing or unreadable file therefore throws out of the handler after the cell
                // colors, texts, title, year and month have already changed.
                doc.Load("C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsFixSchedule.xml");

                // Runs one pass per day of the month, with j = 0 for the 1st. The day's date is
                // firstDay plus j days and its cell is j + offset. Each cell number is tested in
                // its own if, and because the numbers differ, at most one block matches per pass.
                for (int j = 0; j < daysInMonth; j++)
                {
                    // Gives the number of days from today to the day being filled. Both dates are
                    // at midnight, so the TimeSpan holds whole days. Example: today 10 March 2025
                    // and 5 April 2025 give 26, so the root's child at index 26 is read.
                    i = firstDay.AddDays(j).Subtract(DateTime.Today).Days;
                    // Dates before today give a negative count, and adding daysInYear moves them
                    // one year-length further on. Example: three days ago gives -3 + 365 = 362.
                    if (i < 0)
                    {
                        i += daysInYear;
                    }
                    // Caps the index at the last position of the daysInYear range, which is 364 or
                    // 365, so any day further ahead than that reads the same node. Example: with
                    // daysInYear 365, a count of 370 becomes 364.
                    if (i > (daysInYear - 1))
                    {
                        i = daysInYear - 1;
                    }
                    // Cell 1 takes a day only when offset is 1 (the month starts on Sunday) and j
                    // is 0. So Lab1 either shows day 1 or stays blank.
                    if ((j + offset) == 1)
                    {
                        // The text starts as the day number followed by a space. The bracketed
                        // count is appended after it when the day has entries.
                        this.Lab1.Text = Convert.ToString(j + 1) + " ";
                        // Reads the root element's child at index i as this day's node, so the
                        // file's root needs at least i + 1 child nodes. XmlNodeList gives null
                        // past its end, and .ChildNodes would then throw here. ChildNodes counts
                        // every node kind, comments included, not only elements.
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            // A day whose node has more than one child gets a gray background and
                            // black text, overriding the yellow and transparent set at the top.
                            this.Lab1.BackColor = System.Drawing.Color.Gray;
                            this.Lab1.ForeColor = System.Drawing.Color.Black;
                            // Appends the child count less one in brackets. Example: a node with 4
                            // children turns "1 " into "1 (3)".
                            this.Lab1.Text = this.Lab1.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // This works like Lab1's block, for the second cell. The blocks that follow
                    // differ only in the cell and the number compared with j + offset.
                    if ((j + offset) == 2)
                    {
                        this.Lab2.Text = Convert.ToString(j + 1) + " ";
                        // The node lookup is the same as for cell 1. Because i comes from the
                        // day's date rather than the cell number, the shading follows the date to
                        // whichever cell it lands in.
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab2.BackColor = System.Drawing.Color.Gray;
                            this.Lab2.ForeColor = System.Drawing.Color.Black;
                            this.Lab2.Text = this.Lab2.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // Cell 3 holds day 4 - offset when offset is 3 or less. That is day 1 for a
                    // Tuesday start and day 3 for a Sunday start.
                    if ((j + offset) == 3)
                    {
                        this.Lab3.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab3.BackColor = System.Drawing.Color.Gray;
                            this.Lab3.ForeColor = System.Drawing.Color.Black;
                            this.Lab3.Text = this.Lab3.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 4)
                    {
                        this.Lab4.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab4.BackColor = System.Drawing.Color.Gray;
                            this.Lab4.ForeColor = System.Drawing.Color.Black;
                            this.Lab4.Text = this.Lab4.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 5)
                    {
                        this.Lab5.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab5.BackColor = System.Drawing.Color.Gray;
                            this.Lab5.ForeColor = System.Drawing.Color.Black;
                            this.Lab5.Text = this.Lab5.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 6)
                    {
                        this.Lab6.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab6.BackColor = System.Drawing.Color.Gray;
                            this.Lab6.ForeColor = System.Drawing.Color.Black;
                            this.Lab6.Text = this.Lab6.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // Cell 7 is the last cell that can hold day 1, reached when the month starts
                    // on Saturday (offset 7). For a Sunday start it holds day 7.
                    if ((j + offset) == 7)
                    {
                        this.Lab7.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab7.BackColor = System.Drawing.Color.Gray;
                            this.Lab7.ForeColor = System.Drawing.Color.Black;
                            this.Lab7.Text = this.Lab7.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // Cells 8 to 28 are filled in every month. The day they hold, cell - offset +
                    // 1, is at least 2 and at most 28, which fits even a 28-day February. Example:
                    // cell 8 holds day 2 for a Saturday start and day 8 for a Sunday start.
                    if ((j + offset) == 8)
                    {
                        this.Lab8.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab8.BackColor = System.Drawing.Color.Gray;
                            this.Lab8.ForeColor = System.Drawing.Color.Black;
                            this.Lab8.Text = this.Lab8.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 9)
                    {
                        this.Lab9.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab9.BackColor = System.Drawing.Color.Gray;
                            this.Lab9.ForeColor = System.Drawing.Color.Black;
                            this.Lab9.Text = this.Lab9.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 10)
                    {
                        this.Lab10.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab10.BackColor = System.Drawing.Color.Gray;
                            this.Lab10.ForeColor = System.Drawing.Color.Black;
                            this.Lab10.Text = this.Lab10.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 11)
                    {
                        this.Lab11.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab11.BackColor = System.Drawing.Color.Gray;
                            this.Lab11.ForeColor = System.Drawing.Color.Black;
                            this.Lab11.Text = this.Lab11.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 12)
                    {
                        this.Lab12.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab12.BackColor = System.Drawing.Color.Gray;
                            this.Lab12.ForeColor = System.Drawing.Color.Black;
                            this.Lab12.Text = this.Lab12.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 13)
                    {
                        this.Lab13.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab13.BackColor = System.Drawing.Color.Gray;
                            this.Lab13.ForeColor = System.Drawing.Color.Black;
                            this.Lab13.Text = this.Lab13.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 14)
                    {
                        this.Lab14.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab14.BackColor = System.Drawing.Color.Gray;
                            this.Lab14.ForeColor = System.Drawing.Color.Black;
                            this.Lab14.Text = this.Lab14.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 15)
                    {
                        this.Lab15.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab15.BackColor = System.Drawing.Color.Gray;
                            this.Lab15.ForeColor = System.Drawing.Color.Black;
                            this.Lab15.Text = this.Lab15.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 16)
                    {
                        this.Lab16.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab16.BackColor = System.Drawing.Color.Gray;
                            this.Lab16.ForeColor = System.Drawing.Color.Black;
                            this.Lab16.Text = this.Lab16.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 17)
                    {
                        this.Lab17.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab17.BackColor = System.Drawing.Color.Gray;
                            this.Lab17.ForeColor = System.Drawing.Color.Black;
                            this.Lab17.Text = this.Lab17.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 18)
                    {
                        this.Lab18.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab18.BackColor = System.Drawing.Color.Gray;
                            this.Lab18.ForeColor = System.Drawing.Color.Black;
                            this.Lab18.Text = this.Lab18.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 19)
                    {
                        this.Lab19.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab19.BackColor = System.Drawing.Color.Gray;
                            this.Lab19.ForeColor = System.Drawing.Color.Black;
                            this.Lab19.Text = this.Lab19.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 20)
                    {
                        this.Lab20.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab20.BackColor = System.Drawing.Color.Gray;
                            this.Lab20.ForeColor = System.Drawing.Color.Black;
                            this.Lab20.Text = this.Lab20.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // Cell 21 holds day 22 - offset, ranging from day 15 (Saturday start) to day
                    // 21 (Sunday start).
                    if ((j + offset) == 21)
                    {
                        this.Lab21.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab21.BackColor = System.Drawing.Color.Gray;
                            this.Lab21.ForeColor = System.Drawing.Color.Black;
                            this.Lab21.Text = this.Lab21.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 22)
                    {
                        this.Lab22.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab22.BackColor = System.Drawing.Color.Gray;
                            this.Lab22.ForeColor = System.Drawing.Color.Black;
                            this.Lab22.Text = this.Lab22.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 23)
                    {
                        this.Lab23.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab23.BackColor = System.Drawing.Color.Gray;
                            this.Lab23.ForeColor = System.Drawing.Color.Black;
                            this.Lab23.Text = this.Lab23.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 24)
                    {
                        this.Lab24.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab24.BackColor = System.Drawing.Color.Gray;
                            this.Lab24.ForeColor = System.Drawing.Color.Black;
                            this.Lab24.Text = this.Lab24.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 25)
                    {
                        this.Lab25.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab25.BackColor = System.Drawing.Color.Gray;
                            this.Lab25.ForeColor = System.Drawing.Color.Black;
                            this.Lab25.Text = this.Lab25.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 26)
                    {
                        this.Lab26.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab26.BackColor = System.Drawing.Color.Gray;
                            this.Lab26.ForeColor = System.Drawing.Color.Black;
                            this.Lab26.Text = this.Lab26.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 27)
                    {
                        this.Lab27.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab27.BackColor = System.Drawing.Color.Gray;
                            this.Lab27.ForeColor = System.Drawing.Color.Black;
                            this.Lab27.Text = this.Lab27.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 28)
                    {
                        this.Lab28.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab28.BackColor = System.Drawing.Color.Gray;
                            this.Lab28.ForeColor = System.Drawing.Color.Black;
                            this.Lab28.Text = this.Lab28.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // Cell 29 holds day 30 - offset, so it stays blank only when that day is past
                    // the month's end. The one such case is a 28-day February starting on Sunday,
                    // which would need day 29.
                    if ((j + offset) == 29)
                    {
                        this.Lab29.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab29.BackColor = System.Drawing.Color.Gray;
                            this.Lab29.ForeColor = System.Drawing.Color.Black;
                            this.Lab29.Text = this.Lab29.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 30)
                    {
                        this.Lab30.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab30.BackColor = System.Drawing.Color.Gray;
                            this.Lab30.ForeColor = System.Drawing.Color.Black;
                            this.Lab30.Text = this.Lab30.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // Cell 31 holds day 32 - offset. It needs offset 2 or more in a 30-day month,
                    // 3 or more in a 29-day February and 4 or more in a 28-day one. A 31-day month
                    // fills it for any offset.
                    if ((j + offset) == 31)
                    {
                        this.Lab31.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab31.BackColor = System.Drawing.Color.Gray;
                            this.Lab31.ForeColor = System.Drawing.Color.Black;
                            this.Lab31.Text = this.Lab31.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 32)
                    {
                        this.Lab32.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab32.BackColor = System.Drawing.Color.Gray;
                            this.Lab32.ForeColor = System.Drawing.Color.Black;
                            this.Lab32.Text = this.Lab32.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 33)
                    {
                        this.Lab33.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab33.BackColor = System.Drawing.Color.Gray;
                            this.Lab33.ForeColor = System.Drawing.Color.Black;
                            this.Lab33.Text = this.Lab33.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 34)
                    {
                        this.Lab34.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab34.BackColor = System.Drawing.Color.Gray;
                            this.Lab34.ForeColor = System.Drawing.Color.Black;
                            this.Lab34.Text = this.Lab34.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // Cell 35 holds day 36 - offset. Only offsets 5 to 7 give a day within a
                    // month, namely days 31, 30 and 29. Example: offset 5 puts day 31 here in a
                    // 31-day month.
                    if ((j + offset) == 35)
                    {
                        this.Lab35.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab35.BackColor = System.Drawing.Color.Gray;
                            this.Lab35.ForeColor = System.Drawing.Color.Black;
                            this.Lab35.Text = this.Lab35.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 36)
                    {
                        this.Lab36.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab36.BackColor = System.Drawing.Color.Gray;
                            this.Lab36.ForeColor = System.Drawing.Color.Black;
                            this.Lab36.Text = this.Lab36.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    // Cell 37 holds day 38 - offset, which is at most 31 only with offset 7. So
                    // only a 31-day month starting on Saturday fills it, with its 31st.
                    if ((j + offset) == 37)
                    {
                        this.Lab37.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab37.BackColor = System.Drawing.Color.Gray;
                            this.Lab37.ForeColor = System.Drawing.Color.Black;
                            this.Lab37.Text = this.Lab37.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 38)
                    {
                        this.Lab38.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab38.BackColor = System.Drawing.Color.Gray;
                            this.Lab38.ForeColor = System.Drawing.Color.Black;
                            this.Lab38.Text = this.Lab38.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 39)
                    {
                        this.Lab39.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab39.BackColor = System.Drawing.Color.Gray;
                            this.Lab39.ForeColor = System.Drawing.Color.Black;
                            this.Lab39.Text = this.Lab39.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 40)
                    {
                        this.Lab40.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab40.BackColor = System.Drawing.Color.Gray;
                            this.Lab40.ForeColor = System.Drawing.Color.Black;
                            this.Lab40.Text = this.Lab40.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 41)
                    {
                        this.Lab41.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab41.BackColor = System.Drawing.Color.Gray;
                            this.Lab41.ForeColor = System.Drawing.Color.Black;
                            this.Lab41.Text = this.Lab41.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                    if ((j + offset) == 42)
                    {
                        this.Lab42.Text = Convert.ToString(j + 1) + " ";
                        if (doc.DocumentElement.ChildNodes[i].ChildNodes.Count > 1)
                        {
                            this.Lab42.BackColor = System.Drawing.Color.Gray;
                            this.Lab42.ForeColor = System.Drawing.Color.Black;
                            this.Lab42.Text = this.Lab42.Text + "(" + Convert.ToString(doc.DocumentElement.ChildNodes[i].ChildNodes.Count - 1) + ")";
                        }
                    }
                }
            }
        }
    }
}
