/*
 * Draws the current month as a calendar of 42 day labels and lets the user mark days on it with
 * the mouse. On load, the form works out the month's length and the weekday of its first day,
 * blanks every label, then writes each day's number into the label whose number is the day plus
 * that weekday offset. It also reads a per-day XML schedule to gray out days that have entries and
 * show how many. The mouse handlers share the IsDrag flag: a left press flips one label between
 * red and black-on-yellow, a right press on a filled label flips it and starts a sweep mode in
 * which entering a label flips it, and the next right press on a filled label ends that mode. The
 * handlers skip labels whose text is empty, so they rely on the load step having blanked the
 * padding cells first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace GARTEZO
{
    public partial class FormGpsStep3 : Form
    {
        /// <summary>
        /// Builds the calendar in a fixed order: daysInYear first because the February case reads
        /// it, then the month switch, the blanking of all labels, the XML load, and only then the
        /// fill loop. Because the blanking happens before the file is read, an exception from the
        /// load or from indexing the schedule leaves the heading set and the day labels empty,
        /// except any label already filled before the throw. This method never resets colors; it
        /// only sets them on scheduled days.
        /// </summary>
        private void FormGpsStep3_Load(object sender, EventArgs e)
        {
            // Starts at 0 and is replaced by every case of the switch, since DateTime.Month is
            // always 1 to 12; a 0 left in place would make the fill loop run no times.
            int daysinmonth = 0;
            // daysInYear is the length of the one-year window the schedule file covers from today. It is
            // 366 only while the window contains a 29 February: in a leap year while today is on
            // or before that day (day of year 60 or less), or from March of the year before. For
            // example, 10 February of a leap year is day 41, so daysInYear = 366; 1 March is day 61, so daysInYear =
            // 365; 1 March of the year before a leap year gives 366.
            int daysInYear = 365;
            // year and month are members of the form rather than locals, so they keep the
            // displayed month after this method returns; both come from DateTime.Today, as do the
            // day-of-year test and each dayIndex below.
            year = DateTime.Today.Year;
            month = DateTime.Today.Month;
            if (DateTime.IsLeapYear(year))
            {
                if (DateTime.Today.DayOfYear < 61)
                {
                    daysInYear = 366;
                }
            }
            else if (DateTime.IsLeapYear(year + 1) && month > 2)
            {
                daysInYear = 366;
            }
            // Sets the heading to the English month name followed by the year (month 4 gives
            // "April " plus the year) and fixes the month length from a table in which February is
            // the only case that depends on daysInYear.
            switch (month)
            {
                case 1:
                    LabMonth.Text = "January " + Convert.ToString(year);
                    daysinmonth = 31;
                    break;
                case 2:
                    LabMonth.Text = "February " + Convert.ToString(year);
                    // When the current month is February of a leap year, today's day of year is
                    // always between 32 and 60. So daysInYear is 366 here and 29 days are drawn.
                    daysinmonth = 28;
                    if (daysInYear == 366)
                    {
                        daysinmonth = 29;
                    }
                    break;
                case 3:
                    LabMonth.Text = "March " + Convert.ToString(year);
                    daysinmonth = 31;
                    break;
                case 4:
                    LabMonth.Text = "April " + Convert.ToString(year);
                    daysinmonth = 30;
                    break;
                case 5:
                    LabMonth.Text = "May " + Convert.ToString(year);
                    daysinmonth = 31;
                    break;
                case 6:
                    LabMonth.Text = "June " + Convert.ToString(year);
                    daysinmonth = 30;
                    break;
                case 7:
                    LabMonth.Text = "July " + Convert.ToString(year);
                    daysinmonth = 31;
                    break;
                case 8:
                    LabMonth.Text = "August " + Convert.ToString(year);
                    daysinmonth = 31;
                    break;
                case 9:
                    LabMonth.Text = "September " + Convert.ToString(year);
                    daysinmonth = 30;
                    break;
                case 10:
                    LabMonth.Text = "October " + Convert.ToString(year);
                    daysinmonth = 31;
                    break;
                case 11:
                    LabMonth.Text = "November " + Convert.ToString(year);
                    daysinmonth = 30;
                    break;
                case 12:
                    LabMonth.Text = "December " + Convert.ToString(year);
                    daysinmonth = 31;
                    break;
            }
            // fdate is midnight on the 1st of the displayed month and serves both as the source of
            // the weekday offset and as the base date for each loop day; since DateTime.Today is
            // also at midnight, the subtraction in the loop yields whole days with nothing to
            // round.
            DateTime fdate = new DateTime(year, month, 1);
            // sday maps the 1st to its label: DayOfWeek counts Sunday as 0 through Saturday as 6,
            // so sday runs 1 to 7. For a month whose 1st is a Friday, DayOfWeek is 5 and sday is
            // 6, so the 1st lands in Lab6, the 2nd in Lab7 and the 3rd wraps to Lab8.
            int sday = Convert.ToInt16(fdate.DayOfWeek) + 1;

            // All 42 labels are blanked before filling, so the cells before the 1st and after the
            // month's last day keep empty text, which the mouse handlers test to ignore those
            // cells. Only Text is reset here, not BackColor or ForeColor.
            Lab1.Text = "";
            Lab2.Text = "";
            Lab3.Text = "";
            Lab4.Text = "";
            Lab5.Text = "";
            Lab6.Text = "";
            Lab7.Text = "";
            Lab8.Text = "";
            Lab9.Text = "";
            Lab10.Text = "";
            Lab11.Text = "";
            Lab12.Text = "";
            Lab13.Text = "";
            Lab14.Text = "";
            Lab15.Text = "";
            Lab16.Text = "";
            Lab17.Text = "";
            Lab18.Text = "";
            Lab19.Text = "";
            Lab20.Text = "";
            Lab21.Text = "";
            Lab22.Text = "";
            Lab23.Text = "";
            Lab24.Text = "";
            Lab25.Text = "";
            Lab26.Text = "";
            Lab27.Text = "";
            Lab28.Text = "";
            Lab29.Text = "";
            Lab30.Text = "";
            Lab31.Text = "";
            Lab32.Text = "";
            Lab33.Text = "";
            Lab34.Text = "";
            Lab35.Text = "";
            Lab36.Text = "";
            Lab37.Text = "";
            Lab38.Text = "";
            Lab39.Text = "";
            Lab40.Text = "";
            Lab41.Text = "";
            Lab42.Text = "";

            // The file is loaded once per Load. It must exist at this path, and its root must have
            // at least daysInYear child elements, because indexes up to daysInYear - 1 are read.
            XmlDocument xmldoc = new XmlDocument();
            // The whole file is read at this fixed path before the loop starts. ChildNodes counts
            // every child node, so a comment or processing instruction under the root would take
            // an index and shift which element a day reads; whitespace between elements is dropped
            // under XmlDocument's default settings. An index at or past the root's child count
            // makes the indexer return null, and the .ChildNodes access that follows then throws.
            xmldoc.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsFixSchedule.xml");

            // i is the zero-based day, so the day shown is i + 1 and the target label number is i
            // + sday. The highest label reached is daysinmonth - 1 + sday: a 31-day month whose
            // 1st is a Saturday (sday 7) ends in Lab37, and a 28-day February starting on a Sunday
            // (sday 1) ends in Lab28.
            for (int i = 0; i < daysinmonth; i++)
            {
                // dayIndex is the day's offset from today: 0 for today and positive for days ahead.
                // Days earlier in the month come out negative and get daysInYear added, so they index the
                // date daysInYear days later, near the end of the window. For example, with today the 20th
                // and daysInYear = 365, day 5 (i = 4) gives -15 and then 350.
                int dayIndex = fdate.AddDays(i).Subtract(DateTime.Today).Days;
                if (dayIndex < 0) { dayIndex = dayIndex + daysInYear; }
                // After the wrap above, dayIndex stays between 0 and daysInYear - 1, matching the file's per-day
                // elements.
                if (dayIndex > (daysInYear - 1)) { dayIndex = daysInYear - 1; }
                // Exactly one of the 42 tests below matches for a given i, because each compares i
                // + sday with a different number; label n therefore receives day n - sday + 1
                // whenever that day lies between 1 and daysinmonth. Lab1 is filled only when the
                // month starts on a Sunday, and then with the 1st.
                if (i + sday == 1)
                {
                    // The day number is written with a trailing space so the count can be appended
                    // directly, turning "1 " into, say, "1 (2)".
                    Lab1.Text = Convert.ToString(i + 1) + " ";
                    // A day is marked only when its schedule element has two or more child nodes;
                    // with one child or none the label keeps the colors it already had and shows
                    // just the number.
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab1.BackColor = Color.Gray;
                        Lab1.ForeColor = Color.Black;
                        // The number in parentheses is the child count less one, so an element
                        // with 4 children on the 1st reads "1 (3)" and one with exactly 2 children
                        // reads "1 (1)".
                        Lab1.Text = Lab1.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab2 gets the 1st when the month starts on a Monday (sday 2) and the 2nd when it
                // starts on a Sunday; no other day can reach it.
                if (i + sday == 2)
                {
                    Lab2.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab2.BackColor = Color.Gray;
                        Lab2.ForeColor = Color.Black;
                        Lab2.Text = Lab2.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 3)
                {
                    Lab3.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab3.BackColor = Color.Gray;
                        Lab3.ForeColor = Color.Black;
                        Lab3.Text = Lab3.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 4)
                {
                    Lab4.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab4.BackColor = Color.Gray;
                        Lab4.ForeColor = Color.Black;
                        Lab4.Text = Lab4.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 5)
                {
                    Lab5.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab5.BackColor = Color.Gray;
                        Lab5.ForeColor = Color.Black;
                        Lab5.Text = Lab5.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 6)
                {
                    Lab6.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab6.BackColor = Color.Gray;
                        Lab6.ForeColor = Color.Black;
                        Lab6.Text = Lab6.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab7 closes the first run of seven labels: by the n - sday + 1 rule it holds day
                // 7 for a Sunday start down to day 1 for a Saturday start, so it is filled in
                // every month.
                if (i + sday == 7)
                {
                    Lab7.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab7.BackColor = Color.Gray;
                        Lab7.ForeColor = Color.Black;
                        Lab7.Text = Lab7.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab8 begins the second run of seven. Label n sits at weekday (n - 1) mod 7
                // counting Sunday as 0, so Lab8, Lab15, Lab22, Lab29 and Lab36 are the Sunday
                // cells; Lab8 holds day 9 - sday, from the 2nd (Saturday start) to the 8th (Sunday
                // start).
                if (i + sday == 8)
                {
                    Lab8.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab8.BackColor = Color.Gray;
                        Lab8.ForeColor = Color.Black;
                        Lab8.Text = Lab8.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 9)
                {
                    Lab9.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab9.BackColor = Color.Gray;
                        Lab9.ForeColor = Color.Black;
                        Lab9.Text = Lab9.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 10)
                {
                    Lab10.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab10.BackColor = Color.Gray;
                        Lab10.ForeColor = Color.Black;
                        Lab10.Text = Lab10.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 11)
                {
                    Lab11.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab11.BackColor = Color.Gray;
                        Lab11.ForeColor = Color.Black;
                        Lab11.Text = Lab11.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 12)
                {
                    Lab12.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab12.BackColor = Color.Gray;
                        Lab12.ForeColor = Color.Black;
                        Lab12.Text = Lab12.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 13)
                {
                    Lab13.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab13.BackColor = Color.Gray;
                        Lab13.ForeColor = Color.Black;
                        Lab13.Text = Lab13.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 14)
                {
                    Lab14.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab14.BackColor = Color.Gray;
                        Lab14.ForeColor = Color.Black;
                        Lab14.Text = Lab14.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab15 holds day 16 - sday, between the 9th and the 15th. With today the 3rd, the
                // 12th gives a dayIndex of 9, so the tenth child of the schedule root decides its
                // color and count.
                if (i + sday == 15)
                {
                    Lab15.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab15.BackColor = Color.Gray;
                        Lab15.ForeColor = Color.Black;
                        Lab15.Text = Lab15.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 16)
                {
                    Lab16.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab16.BackColor = Color.Gray;
                        Lab16.ForeColor = Color.Black;
                        Lab16.Text = Lab16.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 17)
                {
                    Lab17.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab17.BackColor = Color.Gray;
                        Lab17.ForeColor = Color.Black;
                        Lab17.Text = Lab17.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 18)
                {
                    Lab18.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab18.BackColor = Color.Gray;
                        Lab18.ForeColor = Color.Black;
                        Lab18.Text = Lab18.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 19)
                {
                    Lab19.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab19.BackColor = Color.Gray;
                        Lab19.ForeColor = Color.Black;
                        Lab19.Text = Lab19.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 20)
                {
                    Lab20.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab20.BackColor = Color.Gray;
                        Lab20.ForeColor = Color.Black;
                        Lab20.Text = Lab20.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 21)
                {
                    Lab21.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab21.BackColor = Color.Gray;
                        Lab21.ForeColor = Color.Black;
                        Lab21.Text = Lab21.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab22 holds day 23 - sday, between the 16th and the 22nd, so like Lab7 it is
                // filled whatever weekday the month starts on.
                if (i + sday == 22)
                {
                    Lab22.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab22.BackColor = Color.Gray;
                        Lab22.ForeColor = Color.Black;
                        Lab22.Text = Lab22.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 23)
                {
                    Lab23.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab23.BackColor = Color.Gray;
                        Lab23.ForeColor = Color.Black;
                        Lab23.Text = Lab23.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 24)
                {
                    Lab24.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab24.BackColor = Color.Gray;
                        Lab24.ForeColor = Color.Black;
                        Lab24.Text = Lab24.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 25)
                {
                    Lab25.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab25.BackColor = Color.Gray;
                        Lab25.ForeColor = Color.Black;
                        Lab25.Text = Lab25.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 26)
                {
                    Lab26.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab26.BackColor = Color.Gray;
                        Lab26.ForeColor = Color.Black;
                        Lab26.Text = Lab26.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 27)
                {
                    Lab27.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab27.BackColor = Color.Gray;
                        Lab27.ForeColor = Color.Black;
                        Lab27.Text = Lab27.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 28)
                {
                    Lab28.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab28.BackColor = Color.Gray;
                        Lab28.ForeColor = Color.Black;
                        Lab28.Text = Lab28.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab29 holds day 30 - sday, which exceeds 28 only for a Sunday start, so in a
                // 28-day February beginning on a Sunday this cell stays blank, while every other
                // month fills it.
                if (i + sday == 29)
                {
                    Lab29.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab29.BackColor = Color.Gray;
                        Lab29.ForeColor = Color.Black;
                        Lab29.Text = Lab29.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab30 holds day 31 - sday; it stays blank in a 28-day February starting on a
                // Sunday or Monday and in a 29-day one starting on a Sunday.
                if (i + sday == 30)
                {
                    Lab30.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab30.BackColor = Color.Gray;
                        Lab30.ForeColor = Color.Black;
                        Lab30.Text = Lab30.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab31 holds day 32 - sday and stays blank whenever that exceeds the month
                // length, for example in a 30-day month starting on a Sunday, where it would be
                // the 31st.
                if (i + sday == 31)
                {
                    Lab31.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab31.BackColor = Color.Gray;
                        Lab31.ForeColor = Color.Black;
                        Lab31.Text = Lab31.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 32)
                {
                    Lab32.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab32.BackColor = Color.Gray;
                        Lab32.ForeColor = Color.Black;
                        Lab32.Text = Lab32.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 33)
                {
                    Lab33.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab33.BackColor = Color.Gray;
                        Lab33.ForeColor = Color.Black;
                        Lab33.Text = Lab33.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 34)
                {
                    Lab34.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab34.BackColor = Color.Gray;
                        Lab34.ForeColor = Color.Black;
                        Lab34.Text = Lab34.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab35 is the Saturday cell of the fifth run and holds day 36 - sday: a 31-day
                // month starting on a Thursday (sday 5) puts the 31st here, and a 30-day month
                // starting on a Friday puts the 30th here.
                if (i + sday == 35)
                {
                    Lab35.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab35.BackColor = Color.Gray;
                        Lab35.ForeColor = Color.Black;
                        Lab35.Text = Lab35.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab36 begins the sixth run and holds day 37 - sday: the 31st for a Friday start
                // in a 31-day month, or the 30th for a Saturday start in a month of 30 or 31 days.
                if (i + sday == 36)
                {
                    Lab36.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab36.BackColor = Color.Gray;
                        Lab36.ForeColor = Color.Black;
                        Lab36.Text = Lab36.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                // Lab37 holds day 38 - sday, which fits only a 31-day month starting on a
                // Saturday, giving the 31st.
                if (i + sday == 37)
                {
                    Lab37.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab37.BackColor = Color.Gray;
                        Lab37.ForeColor = Color.Black;
                        Lab37.Text = Lab37.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 38)
                {
                    Lab38.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab38.BackColor = Color.Gray;
                        Lab38.ForeColor = Color.Black;
                        Lab38.Text = Lab38.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 39)
                {
                    Lab39.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab39.BackColor = Color.Gray;
                        Lab39.ForeColor = Color.Black;
                        Lab39.Text = Lab39.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 40)
                {
                    Lab40.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab40.BackColor = Color.Gray;
                        Lab40.ForeColor = Color.Black;
                        Lab40.Text = Lab40.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 41)
                {
                    Lab41.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab41.BackColor = Color.Gray;
                        Lab41.ForeColor = Color.Black;
                        Lab41.Text = Lab41.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
                if (i + sday == 42)
                {
                    Lab42.Text = Convert.ToString(i + 1) + " ";
                    if (xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
                    {
                        Lab42.BackColor = Color.Gray;
                        Lab42.ForeColor = Color.Black;
                        Lab42.Text = Lab42.Text + "(" + Convert.ToString(xmldoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
                    }
                }
            }

        }

        /// <summary>
        /// Handles a press on Lab1 in three ordered checks that share the form's IsDrag flag and
        /// cursor. A right press while IsDrag is set ends sweep mode and leaves the cell's colors
        /// alone; otherwise a press of either button flips the cell's color, and a right press then
        /// also turns sweep mode on. Presses of other buttons, and any press on a blank cell,
        /// change nothing, so in this handler a sweep can only be ended from a filled cell.
        /// </summary>
        private void Lab1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && IsDrag == true && Lab1.Text != "")
            {
                IsDrag = false;
                this.Cursor = Cursors.Default;
                return;
            }
            // && binds tighter than ||, so this reads as (right press, not sweeping, filled) or
            // (left press, filled); a left press flips the cell whether or not sweep mode is on
            // and never changes IsDrag.
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab1.Text != "" || e.Button == MouseButtons.Left && Lab1.Text != "")
            {
                // Red flips to black with yellow text and any other back color flips to red, so a
                // gray scheduled cell becomes red on the first press and black-on-yellow on the
                // second, and never returns to gray.
                if (Lab1.BackColor == Color.Red)
                {
                    Lab1.BackColor = Color.Black;
                    Lab1.ForeColor = Color.Yellow;
                }
                else
                {
                    Lab1.BackColor = Color.Red;
                    Lab1.ForeColor = Color.Black;
                }

            }
            // This check runs after the color flip because the flip's condition tests IsDrag ==
            // false; setting IsDrag first would stop the right press from marking the cell it was
            // made on. For example, a right press on a gray "1 (1)" cell turns it red, then sets
            // IsDrag and shows the hand cursor.
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab1.Text != "")
            {
                IsDrag = true;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Works like the Lab1 handler but on Lab2's own text and colors; IsDrag and the form
        /// cursor are shared, so a sweep started by a right press on Lab1 can be ended by a right
        /// press on a filled Lab2, and the reverse.
        /// </summary>
        private void Lab2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && IsDrag == true && Lab2.Text != "")
            {
                IsDrag = false;
                this.Cursor = Cursors.Default;
                return;
            }
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab2.Text != "" || e.Button == MouseButtons.Left && Lab2.Text != "")
            {
                if (Lab2.BackColor == Color.Red)
                {
                    Lab2.BackColor = Color.Black;
                    Lab2.ForeColor = Color.Yellow;
                }
                else
                {
                    Lab2.BackColor = Color.Red;
                    Lab2.ForeColor = Color.Black;
                }


            }
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab2.Text != "")
            {
                IsDrag = true;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Worked sequence on a filled, gray Lab3 with IsDrag false: a right press turns it red,
        /// sets IsDrag and shows the hand; a left press turns it black on yellow and leaves
        /// sweeping on; a further right press ends sweeping and leaves the colors unchanged.
        /// </summary>
        private void Lab3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && IsDrag == true && Lab3.Text != "")
            {
                IsDrag = false;
                this.Cursor = Cursors.Default;
                return;
            }
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab3.Text != "" || e.Button == MouseButtons.Left && Lab3.Text != "")
            {
                if (Lab3.BackColor == Color.Red)
                {
                    Lab3.BackColor = Color.Black;
                    Lab3.ForeColor = Color.Yellow;
                }
                else
                {
                    Lab3.BackColor = Color.Red;
                    Lab3.ForeColor = Color.Black;
                }


            }
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab3.Text != "")
            {
                IsDrag = true;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Does nothing unless sweep mode is on; then each time the pointer enters Lab1 its color
        /// flips, so a gray day turns red on the first entry, black on yellow on the second and red
        /// again on the third. A red cell flips whatever its text, while a non-red cell turns red
        /// only when it has text.
        /// </summary>
        private void Lab1_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag == true)
            {
                if (Lab1.BackColor == Color.Red)
                {
                    Lab1.BackColor = Color.Black;
                    Lab1.ForeColor = Color.Yellow;
                }
                else
                {
                    // The text test keeps the blank padding cells from turning red while the
                    // pointer sweeps across them.
                    if (Lab1.Text != "")
                    {
                        Lab1.BackColor = Color.Red;
                        Lab1.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// The sweep is driven only by IsDrag, not by a held button, so after the right press the
        /// pointer moves freely and Lab2 flips each time it is entered; the label where the sweep
        /// began is not flipped again until the pointer leaves it and comes back.
        /// </summary>
        private void Lab2_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag == true)
            {
                if (Lab2.BackColor == Color.Red)
                {
                    Lab2.BackColor = Color.Black;
                    Lab2.ForeColor = Color.Yellow;
                }
                else
                {
                    if (Lab2.Text != "")
                    {
                        Lab2.BackColor = Color.Red;
                        Lab2.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// With IsDrag set, moving from Lab1 across Lab2 into Lab3 flips Lab2 and then Lab3; when
        /// the month starts on a Wednesday or later (sday 4 or more), Lab3 is blank and stays
        /// unchanged.
        /// </summary>
        private void Lab3_MouseEnter(object sender, EventArgs e)
        {
            if (IsDrag == true)
            {
                if (Lab3.BackColor == Color.Red)
                {
                    Lab3.BackColor = Color.Black;
                    Lab3.ForeColor = Color.Yellow;
                }
                else
                {
                    if (Lab3.Text != "")
                    {
                        Lab3.BackColor = Color.Red;
                        Lab3.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Lab4 holds day 5 - sday and is filled only when the month starts between Sunday and
        /// Wednesday; for later starts it is blank and this handler ignores every press on it,
        /// including a right press meant to end sweep mode.
        /// </summary>
        private void Lab4_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && IsDrag == true && Lab4.Text != "")
            {
                IsDrag = false;
                this.Cursor = Cursors.Default;
                return;
            }
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab4.Text != "" || e.Button == MouseButtons.Left && Lab4.Text != "")
            {
                if (Lab4.BackColor == Color.Red)
                {
                    Lab4.BackColor = Color.Black;
                    Lab4.ForeColor = Color.Yellow;
                }
                else
                {
                    Lab4.BackColor = Color.Red;
                    Lab4.ForeColor = Color.Black;
                }


            }
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab4.Text != "")
            {
                IsDrag = true;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Lab5 holds day 6 - sday and is blank only when the month starts on a Friday or Saturday;
        /// otherwise a right press here while not sweeping flips its color and switches the cursor
        /// to a hand, which stays until a right press on a filled label ends the mode.
        /// </summary>
        private void Lab5_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && IsDrag == true && Lab5.Text != "")
            {
                IsDrag = false;
                this.Cursor = Cursors.Default;
                return;
            }
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab5.Text != "" || e.Button == MouseButtons.Left && Lab5.Text != "")
            {
                if (Lab5.BackColor == Color.Red)
                {
                    Lab5.BackColor = Color.Black;
                    Lab5.ForeColor = Color.Yellow;
                }
                else
                {
                    Lab5.BackColor = Color.Red;
                    Lab5.ForeColor = Color.Black;
                }


            }
            if (e.Button == MouseButtons.Right && IsDrag == false && Lab5.Text != "")
            {
                IsDrag = true;
                this.Cursor = Cursors.Hand;
            }
        }



    }
}
