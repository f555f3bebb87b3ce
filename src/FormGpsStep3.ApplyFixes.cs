/*
 * Turns the quarter-hour times checked on the form into HourMin elements in an XML schedule file
 * whose root holds one child per day, counted from today. ApplyChanges_Click collects the checked
 * times in time order. It maps each red calendar cell to a day entry using the displayed year and
 * month, the weekday of the 1st and today's date. It then replaces that entry's times and turns
 * the cell gray with the new count. All_Click, while its box is checked, writes the same list to
 * every day entry and updates every non-blank cell. Both handlers clear IsDrag first, load the
 * file, edit it in memory and save it once at the end.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEZO
{
    public partial class FormGpsStep3 : Form
    {
        /// <summary>
        /// Writes the checked quarter-hour fix times into the schedule file for every calendar cell
        /// marked red. It also shows the fix count in each such cell's label. Every marked day gets
        /// the same list of times. Nothing is read or written when no time is checked.
        /// </summary>
        private void ApplyChanges_Click(object sender, EventArgs e)
        {
            // Weekday number of the displayed month's 1st, from 1 to 7. It is set once before any
            // cell is handled and is subtracted in every cell's index formula.
            int wkdaynum;
            // Index of the root child for the cell being handled. It is recomputed in each red
            // cell's block. The wrap and clamp below bring it into 0 to daysInYear - 1 whenever
            // the raw value is at least -daysInYear.
            int fileindex;
            // Loop counter shared by both loops of every cell block. It counts down while old
            // times are removed, then counts up from 0 while new ones are appended.
            int depth;
            // Starts at 0 and is raised once per checked box. It therefore serves as the next free
            // slot, the number of HourMin elements appended per day, and the count shown in each
            // applied cell.
            int i = 0;
            // One slot per quarter hour of the day, 24 × 4 = 96, which matches the 96 checkboxes
            // below, so i can never index past the end. Only the first i slots are filled. The
            // rest stay null and are never read.
            string[] timeofday = new string[96];
            // One in-memory document serves all 42 cell blocks. Their edits accumulate in it, and
            // the single Save at the end writes them out together.
            XmlDocument xmlFixDoc = new XmlDocument();
            // Set to 365 or 366 before the file is loaded. It then stays fixed for every cell in
            // this call.
            int daysInYear;

            // Cleared before the empty-selection check, so it is reset even when the method
            // returns early.
            IsDrag = false;
            // The checkboxes are tested in order from 00:00 to 23:45. That way timeofday fills in
            // time order and the HourMin elements written later come out sorted. i is both the
            // next free slot and the running count of chosen times.
            if (d00.Checked == true)
            {
                // 00:00 can only take slot 0, because nothing is tested before it.
                timeofday[i] = "00:00";
                i++;
            }
            if (d0015.Checked == true)
            {
                // Example: with 00:00 and 00:15 both checked, 00:15 goes to slot 1 and i becomes
                // 2. With only 00:15 checked, it goes to slot 0 and i becomes 1.
                timeofday[i] = "00:15";
                i++;
            }
            if (d0030.Checked == true)
            {
                timeofday[i] = "00:30";
                i++;
            }
            if (d0045.Checked == true)
            {
                timeofday[i] = "00:45";
                i++;
            }
            if (d01.Checked == true)
            {
                timeofday[i] = "01:00";
                i++;
            }
            if (d0115.Checked == true)
            {
                timeofday[i] = "01:15";
                i++;
            }
            if (d0130.Checked == true)
            {
                timeofday[i] = "01:30";
                i++;
            }
            if (d0145.Checked == true)
            {
                timeofday[i] = "01:45";
                i++;
            }
            if (d02.Checked == true)
            {
                timeofday[i] = "02:00";
                i++;
            }
            if (d0215.Checked == true)
            {
                timeofday[i] = "02:15";
                i++;
            }
            if (d0230.Checked == true)
            {
                timeofday[i] = "02:30";
                i++;
            }
            if (d0245.Checked == true)
            {
                timeofday[i] = "02:45";
                i++;
            }
            if (d03.Checked == true)
            {
                timeofday[i] = "03:00";
                i++;
            }
            if (d0315.Checked == true)
            {
                timeofday[i] = "03:15";
                i++;
            }
            if (d0330.Checked == true)
            {
                timeofday[i] = "03:30";
                i++;
            }
            if (d0345.Checked == true)
            {
                timeofday[i] = "03:45";
                i++;
            }
            if (d04.Checked == true)
            {
                timeofday[i] = "04:00";
                i++;
            }
            if (d0415.Checked == true)
            {
                timeofday[i] = "04:15";
                i++;
            }
            if (d0430.Checked == true)
            {
                timeofday[i] = "04:30";
                i++;
            }
            if (d0445.Checked == true)
            {
                timeofday[i] = "04:45";
                i++;
            }
            if (d05.Checked == true)
            {
                timeofday[i] = "05:00";
                i++;
            }
            if (d0515.Checked == true)
            {
                timeofday[i] = "05:15";
                i++;
            }
            if (d0530.Checked == true)
            {
                timeofday[i] = "05:30";
                i++;
            }
            if (d0545.Checked == true)
            {
                timeofday[i] = "05:45";
                i++;
            }
            // Whole-hour boxes carry only the hour in their names, such as d06, while the quarters
            // add the minutes, such as d0615. All_Click builds the same names to find the boxes by
            // key.
            if (d06.Checked == true)
            {
                timeofday[i] = "06:00";
                i++;
            }
            if (d0615.Checked == true)
            {
                timeofday[i] = "06:15";
                i++;
            }
            if (d0630.Checked == true)
            {
                timeofday[i] = "06:30";
                i++;
            }
            if (d0645.Checked == true)
            {
                timeofday[i] = "06:45";
                i++;
            }
            if (d07.Checked == true)
            {
                timeofday[i] = "07:00";
                i++;
            }
            if (d0715.Checked == true)
            {
                timeofday[i] = "07:15";
                i++;
            }
            if (d0730.Checked == true)
            {
                timeofday[i] = "07:30";
                i++;
            }
            if (d0745.Checked == true)
            {
                timeofday[i] = "07:45";
                i++;
            }
            if (d08.Checked == true)
            {
                timeofday[i] = "08:00";
                i++;
            }
            if (d0815.Checked == true)
            {
                timeofday[i] = "08:15";
                i++;
            }
            if (d0830.Checked == true)
            {
                timeofday[i] = "08:30";
                i++;
            }
            if (d0845.Checked == true)
            {
                timeofday[i] = "08:45";
                i++;
            }
            if (d09.Checked == true)
            {
                timeofday[i] = "09:00";
                i++;
            }
            if (d0915.Checked == true)
            {
                timeofday[i] = "09:15";
                i++;
            }
            if (d0930.Checked == true)
            {
                timeofday[i] = "09:30";
                i++;
            }
            if (d0945.Checked == true)
            {
                timeofday[i] = "09:45";
                i++;
            }
            if (d10.Checked == true)
            {
                timeofday[i] = "10:00";
                i++;
            }
            if (d1015.Checked == true)
            {
                timeofday[i] = "10:15";
                i++;
            }
            if (d1030.Checked == true)
            {
                timeofday[i] = "10:30";
                i++;
            }
            if (d1045.Checked == true)
            {
                timeofday[i] = "10:45";
                i++;
            }
            if (d11.Checked == true)
            {
                timeofday[i] = "11:00";
                i++;
            }
            if (d1115.Checked == true)
            {
                timeofday[i] = "11:15";
                i++;
            }
            if (d1130.Checked == true)
            {
                timeofday[i] = "11:30";
                i++;
            }
            if (d1145.Checked == true)
            {
                timeofday[i] = "11:45";
                i++;
            }
            // Example: checking only 06:00, 12:00 and 18:00 puts them in slots 0, 1 and 2 and
            // leaves i at 3. Each applied cell then shows (3).
            if (d12.Checked == true)
            {
                timeofday[i] = "12:00";
                i++;
            }
            if (d1215.Checked == true)
            {
                timeofday[i] = "12:15";
                i++;
            }
            if (d1230.Checked == true)
            {
                timeofday[i] = "12:30";
                i++;
            }
            if (d1245.Checked == true)
            {
                timeofday[i] = "12:45";
                i++;
            }
            if (d13.Checked == true)
            {
                timeofday[i] = "13:00";
                i++;
            }
            if (d1315.Checked == true)
            {
                timeofday[i] = "13:15";
                i++;
            }
            if (d1330.Checked == true)
            {
                timeofday[i] = "13:30";
                i++;
            }
            if (d1345.Checked == true)
            {
                timeofday[i] = "13:45";
                i++;
            }
            if (d14.Checked == true)
            {
                timeofday[i] = "14:00";
                i++;
            }
            if (d1415.Checked == true)
            {
                timeofday[i] = "14:15";
                i++;
            }
            if (d1430.Checked == true)
            {
                timeofday[i] = "14:30";
                i++;
            }
            if (d1445.Checked == true)
            {
                timeofday[i] = "14:45";
                i++;
            }
            if (d15.Checked == true)
            {
                timeofday[i] = "15:00";
                i++;
            }
            if (d1515.Checked == true)
            {
                timeofday[i] = "15:15";
                i++;
            }
            if (d1530.Checked == true)
            {
                timeofday[i] = "15:30";
                i++;
            }
            if (d1545.Checked == true)
            {
                timeofday[i] = "15:45";
                i++;
            }
            if (d16.Checked == true)
            {
                timeofday[i] = "16:00";
                i++;
            }
            if (d1615.Checked == true)
            {
                timeofday[i] = "16:15";
                i++;
            }
            if (d1630.Checked == true)
            {
                timeofday[i] = "16:30";
                i++;
            }
            if (d1645.Checked == true)
            {
                timeofday[i] = "16:45";
                i++;
            }
            if (d17.Checked == true)
            {
                timeofday[i] = "17:00";
                i++;
            }
            if (d1715.Checked == true)
            {
                timeofday[i] = "17:15";
                i++;
            }
            if (d1730.Checked == true)
            {
                timeofday[i] = "17:30";
                i++;
            }
            if (d1745.Checked == true)
            {
                timeofday[i] = "17:45";
                i++;
            }
            if (d18.Checked == true)
            {
                timeofday[i] = "18:00";
                i++;
            }
            if (d1815.Checked == true)
            {
                timeofday[i] = "18:15";
                i++;
            }
            if (d1830.Checked == true)
            {
                timeofday[i] = "18:30";
                i++;
            }
            if (d1845.Checked == true)
            {
                timeofday[i] = "18:45";
                i++;
            }
            if (d19.Checked == true)
            {
                timeofday[i] = "19:00";
                i++;
            }
            if (d1915.Checked == true)
            {
                timeofday[i] = "19:15";
                i++;
            }
            if (d1930.Checked == true)
            {
                timeofday[i] = "19:30";
                i++;
            }
            if (d1945.Checked == true)
            {
                timeofday[i] = "19:45";
                i++;
            }
            if (d20.Checked == true)
            {
                timeofday[i] = "20:00";
                i++;
            }
            if (d2015.Checked == true)
            {
                timeofday[i] = "20:15";
                i++;
            }
            if (d2030.Checked == true)
            {
                timeofday[i] = "20:30";
                i++;
            }
            if (d2045.Checked == true)
            {
                timeofday[i] = "20:45";
                i++;
            }
            if (d21.Checked == true)
            {
                timeofday[i] = "21:00";
                i++;
            }
            if (d2115.Checked == true)
            {
                timeofday[i] = "21:15";
                i++;
            }
            if (d2130.Checked == true)
            {
                timeofday[i] = "21:30";
                i++;
            }
            if (d2145.Checked == true)
            {
                timeofday[i] = "21:45";
                i++;
            }
            if (d22.Checked == true)
            {
                timeofday[i] = "22:00";
                i++;
            }
            if (d2215.Checked == true)
            {
                timeofday[i] = "22:15";
                i++;
            }
            if (d2230.Checked == true)
            {
                timeofday[i] = "22:30";
                i++;
            }
            if (d2245.Checked == true)
            {
                timeofday[i] = "22:45";
                i++;
            }
            if (d23.Checked == true)
            {
                timeofday[i] = "23:00";
                i++;
            }
            if (d2315.Checked == true)
            {
                timeofday[i] = "23:15";
                i++;
            }
            // With every earlier box checked, i is 94 here, so 23:30 takes slot 94 and 23:45 then
            // takes the last slot, 95.
            if (d2330.Checked == true)
            {
                timeofday[i] = "23:30";
                i++;
            }
            // Last quarter hour of the day; with every box checked, i ends at 96.
            if (d2345.Checked == true)
            {
                timeofday[i] = "23:45";
                i++;
            }
            // Checked before the file is opened, so an empty selection leaves both the file and
            // the red marks untouched.
            if (i == 0)
            {
                // Shown while the file is still unopened, so the schedule on disk and every cell's
                // colour and text are left as they were.
                MessageBox.Show("Enter at least one fix before Applying Fixes", "No Fixes Chosen");
                // IsDrag was cleared above, so it is false even on this early return.
                return;

            }
            // First day of the displayed month in the displayed year; every grid cell's date is
            // counted from it.
            DateTime firstDay = new DateTime(year, month, 1);
            // Sunday gives 1 and Saturday gives 7. Cell N of the 42-cell grid shows firstDay plus (N -
            // wkdaynum) days, that is, day N - wkdaynum + 1 counted from the 1st as day 1. So cell
            // N always falls on weekday (N - 1) mod 7: cell 1 is a Sunday and cell 7 a Saturday.
            // Example: if the 1st is a Wednesday, wkdaynum is 4. Cells 1 to 3 then show the last
            // three days of the previous month, and cell 4 shows the 1st.
            wkdaynum = Convert.ToInt16(firstDay.DayOfWeek) + 1;
            // Length of the rolling year the file is indexed over; also the bound for the wrapping
            // and clamping below.
            daysInYear = 365;
            // 366 when the window from today holds a 29 February: today's year is a leap year and
            // today's day of the year is at most 60, or from March of the year before a leap year.
            // In a leap year, day 60 is 29 February (31 + 29), and day 61 is 1 March. Both come
            // from today's date, not from the displayed year.
            if (DateTime.IsLeapYear(DateTime.Today.Year) == true)
            {
                // Example: today is 15 January, day 15 of a leap year, so the next 365 days
                // include 29 February and the count becomes 366. On 2 March of that year, day 62,
                // it stays 365.
                if (DateTime.Today.DayOfYear < 61)
                {
                    daysInYear = 366;
                }
            }
            else if (DateTime.IsLeapYear(DateTime.Today.Year + 1) && DateTime.Today.Month > 2)
            {
                // Example: on 15 March of the year before a leap year, the window runs into next
                // year's 29 February, so the count becomes 366. On 15 February of that same year,
                // Month is 2 and the count stays 365.
                daysInYear = 366;
            }

            // Fixed absolute path; the method saves to the same path after the last cell. Load
            // throws if the file or its folder is missing, and that happens before any label is
            // changed. The root's children are taken as one entry per day, with entry 0 being
            // today. The file is written only after every marked cell is handled. If anything
            // throws in between, no change reaches disk, but labels already turned gray stay gray.
            xmlFixDoc.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsFixSchedule.xml");
            // Red marks a day the user picked. The label is turned gray here, so pressing Apply
            // again without re-marking skips this day.
            if (Lab1.BackColor == Color.Red)
            {
                // Gray is not red, so this cell's block is skipped on any later Apply until the
                // cell is marked red again.
                Lab1.BackColor = Color.Gray;
                // Black text on the gray background. Both colours are set the same way in every
                // block and in All_Click.
                Lab1.ForeColor = Color.Black;
                // Longer text is cut at its first space and the new count put after it. For
                // example, "12 (4)" with 6 fixes becomes "12 (6)". This relies on a space being
                // present whenever the text is over three characters.
                if (Lab1.Text.Length > 3)
                {
                    // The old count after the space is dropped, not added to, because the day
                    // entry in the file is also replaced rather than extended below.
                    Lab1.Text = Lab1.Text.Substring(0, Lab1.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    // Text of three characters or fewer gets the count appended directly. For
                    // example, "12" with 6 fixes becomes "12(6)".
                    Lab1.Text = Lab1.Text + "(" + Convert.ToString(i) + ")";
                }
                // Days from today to this cell's date, firstDay + 1 - wkdaynum. Both values are at
                // midnight, so Days is a whole count. Example: the 1st is a Wednesday (wkdaynum 4)
                // and today is the 10th. Cell 15 is the 12th, firstDay.AddDays(15) is the 16th, 16 -
                // 10 = 6 and 6 - 4 = 2, so entry 2 is written. Cell 1 is the 1st only when
                // wkdaynum is 1; otherwise it is a day of the previous month.
                fileindex = firstDay.AddDays(1).Subtract(DateTime.Today).Days - wkdaynum;
                // A date before today wraps to the end of the rolling year. Example from the same
                // month: cell 5 is the 2nd, firstDay.AddDays(5) is the 6th, 6 - 10 = -4, -4 - 4 = -8,
                // and -8 + 365 = 357.
                if (fileindex < 0)
                {
                    // In a 366-day window the same raw -8 wraps to 358 instead of 357.
                    fileindex = fileindex + daysInYear;
                }
                // Any date daysInYear or more days ahead is written to the last entry, daysInYear - 1.
                if (fileindex > daysInYear - 1)
                {
                    // Example: a cell 400 days ahead gives 400 > 364, so it becomes 364. In a
                    // 366-day window it becomes 365. Several far cells can therefore share that
                    // one entry.
                    fileindex = daysInYear - 1;
                }
                // Removes every child except the first, which is always kept and stays ahead of
                // the new times. Counting down from the end means a removal never shifts the index
                // of a node still to be removed.
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    // ChildNodes is a live list, so Count drops after each removal. Because the
                    // loop stops above depth 0, a day with only its first child runs no removals
                    // at all.
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                // Appends the i chosen times in the order collected. The day then has exactly i
                // children after its first one, matching the count shown in the label.
                for (depth = 0; depth < i; depth++)
                {
                    // A new element is created for every time in every cell. Appending a node that
                    // is already in the tree would move it out of the day it was first added to.
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    // Holds one slot's text, such as "06:15", as the element's only content.
                    tod.InnerText = timeofday[depth];
                    // AppendChild adds at the end, so the times follow the kept first child in the
                    // order they were collected.
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Repeats the cell 1 steps for cell 2. Only the label and the day count passed to
            // AddDays differ. Blocks run in cell order, and when two red cells map to one entry,
            // the later block's times are what remain.
            if (Lab2.BackColor == Color.Red)
            {
                Lab2.BackColor = Color.Gray;
                Lab2.ForeColor = Color.Black;
                // Same text rule as cell 1. Text over three characters is cut at its first space,
                // and shorter text gets the count appended with no space.
                if (Lab2.Text.Length > 3)
                {
                    Lab2.Text = Lab2.Text.Substring(0, Lab2.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab2.Text = Lab2.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 2 is the 1st when the month starts on a Monday (wkdaynum 2) and the 2nd for
                // a Sunday start. For any later start it is a day of the previous month.
                fileindex = firstDay.AddDays(2).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the displayed month starts on a Wednesday (wkdaynum 4) and today is its
                // 10th. The raw value is 2 - 13 = -11, which wraps to 354. Cell 2 shows the
                // second-to-last day of the previous month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                // If an earlier cell already wrote to this entry in the same call, this removal
                // strips those times again first, so an entry never holds two copies of the list.
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }              
            }
            // Cell 3's block: applied only while the label is red.
            if (Lab3.BackColor == Color.Red)
            {
                Lab3.BackColor = Color.Gray;
                Lab3.ForeColor = Color.Black;
                // Example: "3 (5)" with two times chosen becomes "3 (2)".
                if (Lab3.Text.Length > 3)
                {
                    Lab3.Text = Lab3.Text.Substring(0, Lab3.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab3.Text = Lab3.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 3 is at most the 3rd (wkdaynum 1). With wkdaynum 4 or more it falls in the
                // previous month.
                fileindex = firstDay.AddDays(3).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the displayed month starts on a Monday (wkdaynum 2), 20 days after
                // today. AddDays(3) lies 23 days ahead, and 23 - 2 = 21, so there is no wrap. Cell
                // 3 is the 2nd of that month, 21 days from today.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                // With all 96 boxes checked, this adds 96 HourMin elements after the kept first
                // child.
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }

            }
            // Cell 4's block, the Wednesday column of the first row.
            if (Lab4.BackColor == Color.Red)
            {
                Lab4.BackColor = Color.Gray;
                Lab4.ForeColor = Color.Black;
                if (Lab4.Text.Length > 3)
                {
                    Lab4.Text = Lab4.Text.Substring(0, Lab4.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab4.Text = Lab4.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 4 is the 1st for a Wednesday start (wkdaynum 4) and the 4th for a Sunday
                // start.
                fileindex = firstDay.AddDays(4).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the displayed month's 1st is a Saturday (wkdaynum 7), 360 days after
                // today. AddDays(4) lies 364 days ahead, and 364 - 7 = 357. Cell 4 is three days
                // before that 1st.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                // 357 is below the 365-day bound, so this value is kept.
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 5's block.
            if (Lab5.BackColor == Color.Red)
            {
                Lab5.BackColor = Color.Gray;
                Lab5.ForeColor = Color.Black;
                if (Lab5.Text.Length > 3)
                {
                    // Everything before the first space is kept, so a day number such as "17"
                    // survives while its bracketed count is replaced.
                    Lab5.Text = Lab5.Text.Substring(0, Lab5.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab5.Text = Lab5.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 5 is the 1st when the month starts on a Thursday (wkdaynum 5).
                fileindex = firstDay.AddDays(5).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous month is displayed, it has 30 days and starts on a Sunday
                // (wkdaynum 1), and today is the 5th. AddDays(5) is 29 days before today, -29 - 1
                // = -30, which wraps to 335.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 6's block.
            if (Lab6.BackColor == Color.Red)
            {
                Lab6.BackColor = Color.Gray;
                Lab6.ForeColor = Color.Black;
                if (Lab6.Text.Length > 3)
                {
                    // Example: "28 (12)" with one time chosen becomes "28 (1)".
                    Lab6.Text = Lab6.Text.Substring(0, Lab6.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab6.Text = Lab6.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 6 is the 1st for a Friday start. Only wkdaynum 7 puts it in the previous
                // month, on that month's last day.
                fileindex = firstDay.AddDays(6).Subtract(DateTime.Today).Days - wkdaynum;
                // Example in a 366-day window: the 1st is a Wednesday and today is the 10th. The
                // raw value is 6 - 13 = -7, which wraps to 359. In a 365-day window it would be
                // 358.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }

            }
            // Cell 7's block, the last cell of the first row.
            if (Lab7.BackColor == Color.Red)
            {
                Lab7.BackColor = Color.Gray;
                Lab7.ForeColor = Color.Black;
                // The two branches give different forms. "4" with three times becomes "4(3)" with
                // no space, while "4 (9)" becomes "4 (3)".
                if (Lab7.Text.Length > 3)
                {
                    Lab7.Text = Lab7.Text.Substring(0, Lab7.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab7.Text = Lab7.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 7 is always in the displayed month: from the 1st (Saturday start, wkdaynum
                // 7) to the 7th (Sunday start).
                fileindex = firstDay.AddDays(7).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday (wkdaynum 4) and today is the 10th. Cell 7 is
                // the 4th, and 7 - 13 = -6 wraps to 359, six days before the end of the window.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 8's block, the first cell of the second row.
            if (Lab8.BackColor == Color.Red)
            {
                Lab8.BackColor = Color.Gray;
                Lab8.ForeColor = Color.Black;
                if (Lab8.Text.Length > 3)
                {
                    Lab8.Text = Lab8.Text.Substring(0, Lab8.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab8.Text = Lab8.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 8 starts the second row and runs from the 2nd to the 8th. Every cell from 7
                // to 28 lies inside the displayed month, whatever the weekday of the 1st.
                fileindex = firstDay.AddDays(8).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the month starts on a Monday, 20 days after today. The value is 8 + 20
                // - 2 = 26, the 7th of that month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                // The same list and order go to every red cell, so the file's entries for all
                // applied days match.
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 9's block.
            if (Lab9.BackColor == Color.Red)
            {
                Lab9.BackColor = Color.Gray;
                Lab9.ForeColor = Color.Black;
                if (Lab9.Text.Length > 3)
                {
                    Lab9.Text = Lab9.Text.Substring(0, Lab9.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab9.Text = Lab9.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 9 falls between the 3rd and the 9th of the displayed month.
                fileindex = firstDay.AddDays(9).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Saturday (wkdaynum 7), 360 days after today. The value is
                // 9 + 360 - 7 = 362, still below 365.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                // Only values over daysInYear - 1 are clamped. In the same example, cell 11
                // reaches exactly 364 and keeps it.
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }

            }
            // Cell 10's block.
            if (Lab10.BackColor == Color.Red)
            {
                Lab10.BackColor = Color.Gray;
                Lab10.ForeColor = Color.Black;
                if (Lab10.Text.Length > 3)
                {
                    // Example: "10 (2)" with four times chosen becomes "10 (4)".
                    Lab10.Text = Lab10.Text.Substring(0, Lab10.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab10.Text = Lab10.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 10 falls between the 4th and the 10th; with wkdaynum 4 it is the 7th.
                fileindex = firstDay.AddDays(10).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // raw value is 10 - 35 = -25, which wraps to 340.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }     
            }
            // Cell 11's block.
            if (Lab11.BackColor == Color.Red)
            {
                Lab11.BackColor = Color.Gray;
                Lab11.ForeColor = Color.Black;
                if (Lab11.Text.Length > 3)
                {
                    Lab11.Text = Lab11.Text.Substring(0, Lab11.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab11.Text = Lab11.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 11 falls between the 5th and the 11th.
                fileindex = firstDay.AddDays(11).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 11 is the 8th, and
                // 11 - 13 = -2 wraps to 363, two days before the end of the window.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                // Example: with the 1st a Saturday 360 days ahead, 11 + 353 = 364 equals the bound
                // and is left unchanged, because the test is strictly greater.
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 12's block.
            if (Lab12.BackColor == Color.Red)
            {
                Lab12.BackColor = Color.Gray;
                Lab12.ForeColor = Color.Black;
                if (Lab12.Text.Length > 3)
                {
                    Lab12.Text = Lab12.Text.Substring(0, Lab12.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab12.Text = Lab12.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 12 falls between the 6th and the 12th.
                fileindex = firstDay.AddDays(12).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 12 is yesterday, the
                // 9th, and -1 wraps to 364, the last entry.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                // Example: with the 1st a Saturday 360 days ahead, 12 + 353 = 365 is clamped to
                // 364. That is the entry cell 11 already wrote, so it is rewritten with the same
                // times.
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }

            }
            // Cell 13's block.
            if (Lab13.BackColor == Color.Red)
            {
                Lab13.BackColor = Color.Gray;
                Lab13.ForeColor = Color.Black;
                if (Lab13.Text.Length > 3)
                {
                    Lab13.Text = Lab13.Text.Substring(0, Lab13.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab13.Text = Lab13.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 13 falls between the 7th and the 13th.
                fileindex = firstDay.AddDays(13).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 13 is the 10th, 13 -
                // 13 = 0, and 0 is not below zero, so today's entry 0 is written.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                // Example: with the 1st a Saturday 360 days ahead, cell 13 gives 366, which is
                // clamped to 364.
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 14's block.
            if (Lab14.BackColor == Color.Red)
            {
                Lab14.BackColor = Color.Gray;
                Lab14.ForeColor = Color.Black;
                if (Lab14.Text.Length > 3)
                {
                    Lab14.Text = Lab14.Text.Substring(0, Lab14.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab14.Text = Lab14.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 14 ends the second row, between the 8th and the 14th, and is always a
                // Saturday like cell 7.
                fileindex = firstDay.AddDays(14).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the month starts on a Monday, 20 days after today. The value is 14 + 18
                // = 32, the 13th of that month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                // Example in a 366-day window: with the 1st a Saturday 360 days ahead, 14 + 353 =
                // 367 is clamped to 365, the last entry of that window.
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 15's block, a Sunday.
            if (Lab15.BackColor == Color.Red)
            {
                Lab15.BackColor = Color.Gray;
                Lab15.ForeColor = Color.Black;
                if (Lab15.Text.Length > 3)
                {
                    // Example: "15 (7)" with seven times chosen again becomes "15 (7)", though the
                    // file's entry is still rebuilt.
                    Lab15.Text = Lab15.Text.Substring(0, Lab15.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab15.Text = Lab15.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 15 starts the third row, between the 9th and the 15th, and is always a
                // Sunday.
                fileindex = firstDay.AddDays(15).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // raw value is 15 - 35 = -20, which wraps to 345.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }

            }
            // Cell 16's block.
            if (Lab16.BackColor == Color.Red)
            {
                Lab16.BackColor = Color.Gray;
                Lab16.ForeColor = Color.Black;
                if (Lab16.Text.Length > 3)
                {
                    Lab16.Text = Lab16.Text.Substring(0, Lab16.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab16.Text = Lab16.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 16 falls between the 10th and the 16th.
                fileindex = firstDay.AddDays(16).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 16 is the 13th, and
                // 16 - 13 = 3, three days ahead, with no wrap.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 17's block.
            if (Lab17.BackColor == Color.Red)
            {
                Lab17.BackColor = Color.Gray;
                Lab17.ForeColor = Color.Black;
                if (Lab17.Text.Length > 3)
                {
                    Lab17.Text = Lab17.Text.Substring(0, Lab17.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab17.Text = Lab17.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 17 falls between the 11th and the 17th.
                fileindex = firstDay.AddDays(17).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the month starts on a Monday, 20 days after today. The value is 17 + 18
                // = 35, the 16th of that month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 18's block.
            if (Lab18.BackColor == Color.Red)
            {
                Lab18.BackColor = Color.Gray;
                Lab18.ForeColor = Color.Black;
                if (Lab18.Text.Length > 3)
                {
                    Lab18.Text = Lab18.Text.Substring(0, Lab18.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab18.Text = Lab18.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 18 falls between the 12th and the 18th.
                fileindex = firstDay.AddDays(18).Subtract(DateTime.Today).Days - wkdaynum;
                // Example in a 366-day window: the 1st is a Wednesday and today is the 10th. 18 -
                // 13 = 5, and a value that is neither negative nor over the bound is unaffected by
                // the window length.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 19's block.
            if (Lab19.BackColor == Color.Red)
            {
                Lab19.BackColor = Color.Gray;
                Lab19.ForeColor = Color.Black;
                if (Lab19.Text.Length > 3)
                {
                    Lab19.Text = Lab19.Text.Substring(0, Lab19.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab19.Text = Lab19.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 19 falls between the 13th and the 19th.
                fileindex = firstDay.AddDays(19).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // raw value is 19 - 35 = -16, which wraps to 349.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }

            }
            // Cell 20's block.
            if (Lab20.BackColor == Color.Red)
            {
                Lab20.BackColor = Color.Gray;
                Lab20.ForeColor = Color.Black;
                if (Lab20.Text.Length > 3)
                {
                    // Example: "17 (1)" with twelve times chosen becomes "17 (12)".
                    Lab20.Text = Lab20.Text.Substring(0, Lab20.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab20.Text = Lab20.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 20 falls between the 14th and the 20th.
                fileindex = firstDay.AddDays(20).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 20 is the 17th, and
                // 20 - 13 = 7, a week ahead.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 21's block, the last cell of the third row.
            if (Lab21.BackColor == Color.Red)
            {
                Lab21.BackColor = Color.Gray;
                Lab21.ForeColor = Color.Black;
                if (Lab21.Text.Length > 3)
                {
                    Lab21.Text = Lab21.Text.Substring(0, Lab21.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab21.Text = Lab21.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 21 ends the third row, between the 15th and the 21st.
                fileindex = firstDay.AddDays(21).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the month starts on a Monday, 20 days after today. The value is 21 + 18
                // = 39, the 20th of that month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }              
            }
            // Cell 22's block.
            if (Lab22.BackColor == Color.Red)
            {
                Lab22.BackColor = Color.Gray;
                Lab22.ForeColor = Color.Black;
                if (Lab22.Text.Length > 3)
                {
                    Lab22.Text = Lab22.Text.Substring(0, Lab22.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab22.Text = Lab22.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 22 falls between the 16th and the 22nd.
                fileindex = firstDay.AddDays(22).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: with the 1st a Saturday 360 days ahead, the value is 22 + 353 = 375.
                // That needs no wrap but is over the bound checked next.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                // Example: the 375 above is cut to 364, so cell 22 writes the same entry as cells
                // 11 to 21 of that month.
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 23's block.
            if (Lab23.BackColor == Color.Red)
            {
                Lab23.BackColor = Color.Gray;
                Lab23.ForeColor = Color.Black;
                if (Lab23.Text.Length > 3)
                {
                    Lab23.Text = Lab23.Text.Substring(0, Lab23.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab23.Text = Lab23.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 23 falls between the 17th and the 23rd.
                fileindex = firstDay.AddDays(23).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // raw value is 23 - 35 = -12, which wraps to 353.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 24's block.
            if (Lab24.BackColor == Color.Red)
            {
                Lab24.BackColor = Color.Gray;
                Lab24.ForeColor = Color.Black;
                if (Lab24.Text.Length > 3)
                {
                    Lab24.Text = Lab24.Text.Substring(0, Lab24.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab24.Text = Lab24.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 24 falls between the 18th and the 24th.
                fileindex = firstDay.AddDays(24).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 24 is the 21st, and
                // 24 - 13 = 11.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 25's block.
            if (Lab25.BackColor == Color.Red)
            {
                Lab25.BackColor = Color.Gray;
                Lab25.ForeColor = Color.Black;
                if (Lab25.Text.Length > 3)
                {
                    Lab25.Text = Lab25.Text.Substring(0, Lab25.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab25.Text = Lab25.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 25 falls between the 19th and the 25th.
                fileindex = firstDay.AddDays(25).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the month starts on a Monday, 20 days after today. The value is 25 + 18
                // = 43, the 24th of that month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 26's block.
            if (Lab26.BackColor == Color.Red)
            {
                Lab26.BackColor = Color.Gray;
                Lab26.ForeColor = Color.Black;
                if (Lab26.Text.Length > 3)
                {
                    Lab26.Text = Lab26.Text.Substring(0, Lab26.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab26.Text = Lab26.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 26 falls between the 20th and the 26th.
                fileindex = firstDay.AddDays(26).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // raw value is 26 - 35 = -9, which wraps to 356.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 27's block.
            if (Lab27.BackColor == Color.Red)
            {
                Lab27.BackColor = Color.Gray;
                Lab27.ForeColor = Color.Black;
                if (Lab27.Text.Length > 3)
                {
                    Lab27.Text = Lab27.Text.Substring(0, Lab27.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab27.Text = Lab27.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 27 falls between the 21st and the 27th.
                fileindex = firstDay.AddDays(27).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 27 is the 24th, and
                // 27 - 13 = 14, two weeks ahead.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 28's block, the last cell of the fourth row.
            if (Lab28.BackColor == Color.Red)
            {
                Lab28.BackColor = Color.Gray;
                Lab28.ForeColor = Color.Black;
                if (Lab28.Text.Length > 3)
                {
                    Lab28.Text = Lab28.Text.Substring(0, Lab28.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab28.Text = Lab28.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 28 falls between the 22nd and the 28th, so it stays in the displayed month
                // even in a 28-day February.
                fileindex = firstDay.AddDays(28).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the month starts on a Monday, 20 days after today. The value is 28 + 18
                // = 46, the 27th of that month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }            
            }
            // Cell 29's block, the first cell that can hold a date in the next month.
            if (Lab29.BackColor == Color.Red)
            {
                Lab29.BackColor = Color.Gray;
                Lab29.ForeColor = Color.Black;
                if (Lab29.Text.Length > 3)
                {
                    Lab29.Text = Lab29.Text.Substring(0, Lab29.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab29.Text = Lab29.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 29 is at most day 29. In a 28-day February with wkdaynum 1, AddDays rolls
                // that over to 1 March. From this cell on, a cell can hold a date in the next
                // month.
                fileindex = firstDay.AddDays(29).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: today is 1 February of a non-leap year and that month starts on a
                // Sunday (wkdaynum 1). The value is 29 - 1 = 28, and cell 29 is 1 March, 28 days
                // ahead.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 30's block.
            if (Lab30.BackColor == Color.Red)
            {
                Lab30.BackColor = Color.Gray;
                Lab30.ForeColor = Color.Black;
                if (Lab30.Text.Length > 3)
                {
                    Lab30.Text = Lab30.Text.Substring(0, Lab30.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab30.Text = Lab30.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 30 is at most day 30. For a leap-year February with wkdaynum 1, firstDay + 29
                // is 1 March.
                fileindex = firstDay.AddDays(30).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // raw value is 30 - 35 = -5, which wraps to 360.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 31's block.
            if (Lab31.BackColor == Color.Red)
            {
                Lab31.BackColor = Color.Gray;
                Lab31.ForeColor = Color.Black;
                if (Lab31.Text.Length > 3)
                {
                    Lab31.Text = Lab31.Text.Substring(0, Lab31.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab31.Text = Lab31.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 31 is at most day 31. With wkdaynum 1 in a 30-day month, it is the 1st of
                // the next month.
                fileindex = firstDay.AddDays(31).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 31 is the 28th, and
                // 31 - 13 = 18.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 32's block.
            if (Lab32.BackColor == Color.Red)
            {
                Lab32.BackColor = Color.Gray;
                Lab32.ForeColor = Color.Black;
                if (Lab32.Text.Length > 3)
                {
                    Lab32.Text = Lab32.Text.Substring(0, Lab32.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab32.Text = Lab32.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 32 is day 26 to 32 counted from the 1st; with wkdaynum 1 it is always in
                // the next month.
                fileindex = firstDay.AddDays(32).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // raw value is 32 - 35 = -3, which wraps to 362. Cell 32 is the 2nd of today's
                // month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 33's block.
            if (Lab33.BackColor == Color.Red)
            {
                Lab33.BackColor = Color.Gray;
                Lab33.ForeColor = Color.Black;
                if (Lab33.Text.Length > 3)
                {
                    Lab33.Text = Lab33.Text.Substring(0, Lab33.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab33.Text = Lab33.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 33 is day 27 to 33; with wkdaynum 1 or 2 it is always in the next month.
                fileindex = firstDay.AddDays(33).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st is a Wednesday and today is the 10th. Cell 33 is the 30th, and
                // 33 - 13 = 20.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 34's block.
            if (Lab34.BackColor == Color.Red)
            {
                Lab34.BackColor = Color.Gray;
                Lab34.ForeColor = Color.Black;
                if (Lab34.Text.Length > 3)
                {
                    Lab34.Text = Lab34.Text.Substring(0, Lab34.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab34.Text = Lab34.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 34 is day 28 to 34; with wkdaynum 1, 2 or 3 it is always in the next month.
                fileindex = firstDay.AddDays(34).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. Cell
                // 34 is yesterday, the 4th, and 34 - 35 = -1 wraps to 364.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 35's block, the last cell of the fifth row.
            if (Lab35.BackColor == Color.Red)
            {
                Lab35.BackColor = Color.Gray;
                Lab35.ForeColor = Color.Black;
                if (Lab35.Text.Length > 3)
                {
                    Lab35.Text = Lab35.Text.Substring(0, Lab35.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab35.Text = Lab35.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 35 ends the fifth row as day 29 to 35. With wkdaynum 1 this is firstDay + 34,
                // which is past the end of every month.
                fileindex = firstDay.AddDays(35).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. Cell
                // 35 is today, and 35 - 35 = 0 selects entry 0 without wrapping.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 36's block, the first cell of the sixth row.
            if (Lab36.BackColor == Color.Red)
            {
                Lab36.BackColor = Color.Gray;
                Lab36.ForeColor = Color.Black;
                if (Lab36.Text.Length > 3)
                {
                    Lab36.Text = Lab36.Text.Substring(0, Lab36.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab36.Text = Lab36.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 36 starts the sixth row as day 30 to 36, so in February it is always a date
                // in March.
                fileindex = firstDay.AddDays(36).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st of a 31-day month is a Wednesday and today is the 10th. Cell 36
                // is the 2nd of the next month, and 36 - 13 = 23.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 37's block.
            if (Lab37.BackColor == Color.Red)
            {
                Lab37.BackColor = Color.Gray;
                Lab37.ForeColor = Color.Black;
                if (Lab37.Text.Length > 3)
                {
                    Lab37.Text = Lab37.Text.Substring(0, Lab37.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab37.Text = Lab37.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 37 is day 31 to 37, so in any month shorter than 31 days it is always in
                // the next month.
                fileindex = firstDay.AddDays(37).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // value is 37 - 35 = 2, the 7th of today's month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 38's block.
            if (Lab38.BackColor == Color.Red)
            {
                Lab38.BackColor = Color.Gray;
                Lab38.ForeColor = Color.Black;
                if (Lab38.Text.Length > 3)
                {
                    Lab38.Text = Lab38.Text.Substring(0, Lab38.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab38.Text = Lab38.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 38 is day 32 to 38. From here on, every cell's date is in the next month,
                // whatever the month and start day.
                fileindex = firstDay.AddDays(38).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the month starts on a Monday, 20 days after today. The value is 38 + 18
                // = 56, a date in the month after it.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 39's block.
            if (Lab39.BackColor == Color.Red)
            {
                Lab39.BackColor = Color.Gray;
                Lab39.ForeColor = Color.Black;
                if (Lab39.Text.Length > 3)
                {
                    Lab39.Text = Lab39.Text.Substring(0, Lab39.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab39.Text = Lab39.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 39 is day 33 to 39, always in the next month.
                fileindex = firstDay.AddDays(39).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: with the 1st a Saturday 360 days ahead, the value is 39 + 353 = 392,
                // which is clamped to 364 next.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 40's block.
            if (Lab40.BackColor == Color.Red)
            {
                Lab40.BackColor = Color.Gray;
                Lab40.ForeColor = Color.Black;
                if (Lab40.Text.Length > 3)
                {
                    Lab40.Text = Lab40.Text.Substring(0, Lab40.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab40.Text = Lab40.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 40 is day 34 to 40, always in the next month.
                fileindex = firstDay.AddDays(40).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the 1st of a 31-day month is a Wednesday and today is the 10th. Cell 40
                // is the 6th of the next month, and 40 - 13 = 27.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 41's block.
            if (Lab41.BackColor == Color.Red)
            {
                Lab41.BackColor = Color.Gray;
                Lab41.ForeColor = Color.Black;
                if (Lab41.Text.Length > 3)
                {
                    Lab41.Text = Lab41.Text.Substring(0, Lab41.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab41.Text = Lab41.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 41 is day 35 to 41, always in the next month.
                fileindex = firstDay.AddDays(41).Subtract(DateTime.Today).Days - wkdaynum;
                // Example: the previous 30-day month starts on a Sunday and today is the 5th. The
                // value is 41 - 35 = 6, the 11th of today's month.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }
            // Cell 42's block, the last red test before the save.
            if (Lab42.BackColor == Color.Red)
            {
                Lab42.BackColor = Color.Gray;
                Lab42.ForeColor = Color.Black;
                if (Lab42.Text.Length > 3)
                {
                    Lab42.Text = Lab42.Text.Substring(0, Lab42.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
                else
                {
                    Lab42.Text = Lab42.Text + "(" + Convert.ToString(i) + ")";
                }
                // Cell 42 is the last cell, day 36 to 42 and always a Saturday. It falls exactly
                // five weeks after cell 7.
                fileindex = firstDay.AddDays(42).Subtract(DateTime.Today).Days - wkdaynum;
                // Examples: with the 1st a Wednesday and today the 10th, the value is 42 - 13 =
                // 29. With a Monday start 20 days ahead, it is 42 + 18 = 60. With a Saturday start
                // 360 days ahead, it is 395, which is clamped to 364.
                if (fileindex < 0)
                {
                    fileindex = fileindex + daysInYear;
                }
                if (fileindex > daysInYear - 1)
                {
                    fileindex = daysInYear - 1;
                }
                for (depth = xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; depth > 0; depth--)
                {
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlFixDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[depth]);
                }
                // After this loop every red cell's entry holds the same list, and the save below
                // writes all of them at once.
                for (depth = 0; depth < i; depth++)
                {
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    xmlFixDoc.DocumentElement.ChildNodes[fileindex].AppendChild(tod);
                }
            }

            // Save the XML.
            xmlFixDoc.Save(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsFixSchedule.xml");
        }

        /// <summary>
        /// Checking "Use these fixes for ALL days" writes the checked fix times to every day of the
        /// schedule file, as ApplyChanges does for red cells, and shows them on every day cell of
        /// the month on show. Clearing the box changes nothing.
        /// </summary>
        private void All_Click(object sender, EventArgs e)
        {
            // Plays the same part as i in ApplyChanges: the next free slot and the count of chosen
            // times.
            int i = 0;
            // Sized for the 24 × 4 = 96 boxes the loops below visit, so i cannot pass its end.
            string[] timeofday = new string[96];
            // Loaded only after at least one time is found, so an empty selection never opens the
            // file.
            XmlDocument xmlFixDoc = new XmlDocument();

            // Cleared before the Checked test, so it is reset whether the box was just checked or
            // cleared.
            IsDrag = false;
            // Reads the box's state as it stands when the handler runs. When it reads false, the
            // file and the cells stay as they are, and times written by an earlier check are not
            // removed.
            if (All.Checked == false)
            {
                return;
            }
            // The boxes are named d + hour for whole hours and d + hour + minute for the quarters,
            // so this takes them from 00:00 to 23:45 in the order ApplyChanges does.
            for (int hour = 0; hour < 24; hour++)
            {
                // Minutes step through 0, 15, 30 and 45, giving four boxes per hour.
                for (int minute = 0; minute < 60; minute += 15)
                {
                    // Example: hour 7 with minute 0 gives "d07", and minute 30 gives "d0730". The
                    // string key picks the control with that Name from this form's Controls.
                    CheckBox box = (CheckBox)Controls["d" + hour.ToString("00") + (minute == 0 ? "" : minute.ToString("00"))];
                    if (box.Checked == true)
                    {
                        // Builds text such as "07:30", the same form as the literals in
                        // ApplyChanges, so entries written by either handler read alike.
                        timeofday[i] = hour.ToString("00") + ":" + minute.ToString("00");
                        i++;
                    }
                }
            }
            // Same empty-selection test as in ApplyChanges, made before the file is touched.
            if (i == 0)
            {
                MessageBox.Show("Enter at least one fix before Applying Fixes", "No Fixes Chosen");
                // Cleared so the box does not stay checked when nothing was written.
                All.Checked = false;
                return;
            }

            // Loaded before any cell changes, so a failed load leaves every cell as it was.
            xmlFixDoc.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsFixSchedule.xml");
            // No index arithmetic is used here. Every child of the root is rewritten, whatever the
            // window length.
            foreach (XmlNode day in xmlFixDoc.DocumentElement.ChildNodes)
            {
                // Same rule as ApplyChanges: every child after the first is removed, counting down
                // so no index shifts.
                for (int depth = day.ChildNodes.Count - 1; depth > 0; depth--)
                {
                    day.RemoveChild(day.ChildNodes[depth]);
                }
                // Appends the i chosen times in the order collected.
                for (int depth = 0; depth < i; depth++)
                {
                    // A fresh element for each time in each day, since one node can sit under only
                    // one parent.
                    XmlElement tod = xmlFixDoc.CreateElement("HourMin");
                    tod.InnerText = timeofday[depth];
                    day.AppendChild(tod);
                }
            }
            // Saved before any cell is updated, so if the save throws, the cells keep their old
            // look.
            xmlFixDoc.Save(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsFixSchedule.xml");

            // The cells are named Lab1 to Lab42; a blank one shows no day.
            for (int n = 1; n <= 42; n++)
            {
                // The loop number is joined straight onto the name, so n = 7 looks up "Lab7".
                Label cell = (Label)Controls["Lab" + n];
                // Every non-blank cell is updated, red or not, including days shown from the
                // months before and after.
                if (cell.Text != "")
                {
                    // Gray, as ApplyChanges leaves applied cells, so a later ApplyChanges skips
                    // them until one is marked red again.
                    cell.BackColor = Color.Gray;
                    cell.ForeColor = Color.Black;
                    // Keeps the text before the first space and puts the new count after it. For
                    // example, "14 (3)" with five times chosen becomes "14 (5)".
                    cell.Text = cell.Text.Substring(0, cell.Text.IndexOf(" ")) + " (" + Convert.ToString(i) + ")";
                }
            }
        }
    }
}
