/*
 * Moves a month calendar back by one month and redraws its 42 day cells with per-day counts read
 * from an XML schedule. The click is refused unless the month before the one shown is not earlier
 * than today's month. Otherwise the handler resets every cell's colours and text, moves the form's
 * year and month fields back one month and writes the month heading. It then loads the schedule
 * file and places each day of the month in the cell numbered by its day offset plus the weekday of
 * day 1. It maps each date to a child of the XML root counted from today. Days whose node has more
 * than one child are drawn black on gray and show that count minus one.
 */
namespace GARTEZO
{
  using System;
  using System.Xml;
  using System.Windows.Forms;

  /// <summary>
  /// Provides a window that displays the scheduled fix dates.
  /// </summary>
  public partial class FormGpsStep3 : Form
  {
    /// <summary>
    /// Procedure for the previous month button.
    /// </summary>
    private void PrevMonth_Click(object sender, EventArgs e)
    {
      // j is the zero-based day being drawn, so the visible number is j + 1. d is the cell that
      // day 1 lands in, from 1 to 7. Their sum selects the label to fill.
      int j, d;
      // The month switch below sets this. It would stay 0 only if month were outside 1 to 12, and
      // then the loop would draw nothing.
      int noDays = 0;
      // The value does two jobs. It decides whether February gets 29 days, and it is the year
      // length used to wrap and cap the index into the schedule's day nodes.
      int numDaysInYear = 365;  // default # of days in a non-leap year
      // First day of the month now on screen, built from the form's year and month fields. This
      // handler reads those fields here and overwrites them further down.
      DateTime current = new DateTime(this.year, this.month, 1);
      // First day of today's month. Because both sides of the guard below are first-of-month
      // dates, the guard ignores the day of the month.
      DateTime thisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
      XmlDocument xmlDoc = new XmlDocument();
      // With no resolver set, Load does not fetch external resources, such as a DTD that the
      // schedule file might reference.
      xmlDoc.XmlResolver = null;

      // Stepping back is allowed only while the previous month is not earlier than today's
      // month. With July shown and today in June, June 1 >= June 1 passes. With June shown, May 1
      // fails and the click changes nothing, not even the colours.
      if (current.AddMonths(-1) >= thisMonth)
      {
        // Clean slate
        this.Lab1.ForeColor = System.Drawing.Color.Yellow;
        // All 42 cells are reset, not only those the old month used. A cell set to black on gray
        // for a day with scheduled fixes keeps that look until it is reset here, because the
        // drawing loop only ever sets the highlight and never clears it.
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

        // Transparent removes the gray background of highlighted cells. With the yellow text
        // above, this is the look that every cell without scheduled fixes keeps after drawing.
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

        // AddMonths handles the change of year, so January 2025 steps back to December 2024. Both
        // fields must be written before the leap test, the switch and firstDay, because all three
        // read them.
        this.year = current.AddMonths(-1).Year;
        // After this line the form's fields name the new month. Any later early exit, such as a
        // failing file load, still leaves them changed.
        this.month = current.AddMonths(-1).Month;
        // numDaysInYear becomes 366 for January and February of a leap year. Feb 1 is day 32
        // and March 1 is day 61, so the < 61 test keeps March to December at 365 even in a leap
        // year. It is also 366 from March of the year before a leap year, whose window from today
        // holds the next 29 February.
        if (DateTime.IsLeapYear(this.year))
        {
          if (current.AddMonths(-1).DayOfYear < 61)
          {
            numDaysInYear = 366;
          }
        }
        else if (DateTime.IsLeapYear(DateTime.Today.Year + 1) && DateTime.Today.Month > 2)
        {
          // This branch depends only on today's date, not on the month shown. With today in April
          // 2027 and 2028 a leap year, stepping back to any month of 2027 gives 366, so indexes
          // wrap over a 366-day year.
          numDaysInYear = 366;
        }

        // month is the form field set just above. Each case writes an English month name and the
        // year to the heading and sets the month's length. The month names are fixed strings and
        // do not follow the system culture.
        switch (month)
        {
          case 1:
            // January is also the result of stepping back from February. Stepping back from
            // January lands on the December case with the year already reduced by one.
            this.LabMonth.Text = "January " + Convert.ToString(this.year);
            noDays = 31;
            break;

          case 2:
            this.LabMonth.Text = "February " + Convert.ToString(this.year);
            noDays = 28;
            // February is the only month whose length comes from numDaysInYear rather than the
            // calendar alone. With today in March 2027 and February 2028 shown, 2028 is a leap
            // year and Feb 1 is day 32, so numDaysInYear is 366 and February gets 29 days.
            if (numDaysInYear == 366) noDays = 29;
            break;

          case 3:
            this.LabMonth.Text = "March " + Convert.ToString(this.year);
            noDays = 31;
            break;

          case 4:
            this.LabMonth.Text = "April " + Convert.ToString(this.year);
            noDays = 30;
            break;

          case 5:
            this.LabMonth.Text = "May " + Convert.ToString(this.year);
            noDays = 31;
            break;

          case 6:
            this.LabMonth.Text = "June " + Convert.ToString(this.year);
            noDays = 30;
            break;

          case 7:
            this.LabMonth.Text = "July " + Convert.ToString(this.year);
            noDays = 31;
            break;

          case 8:
            this.LabMonth.Text = "August " + Convert.ToString(this.year);
            noDays = 31;
            break;

          case 9:
            this.LabMonth.Text = "September " + Convert.ToString(this.year);
            noDays = 30;
            break;

          case 10:
            this.LabMonth.Text = "October " + Convert.ToString(this.year);
            noDays = 31;
            break;

          case 11:
            this.LabMonth.Text = "November " + Convert.ToString(this.year);
            noDays = 30;
            break;

          // With December 2024 shown after stepping back from January 2025, this.year is already
          // 2024, so the heading reads December 2024.
          case 12:
            this.LabMonth.Text = "December " + Convert.ToString(this.year);
            noDays = 31;
            break;
        }

        // This is the same date as current.AddMonths(-1). Its weekday decides the cell where day 1
        // sits.
        DateTime firstDay = new DateTime(this.year, this.month, 1);
        // DayOfWeek runs from Sunday = 0 to Saturday = 6, so d is 1 to 7, and a month starting on
        // Sunday puts day 1 in Lab1. For a month starting on Wednesday, d = 4, so day 1 fills Lab4
        // and day 31 (j = 30) fills Lab34. The largest sum the loop reaches is 30 + 7 = 37.
        d = Convert.ToInt16(firstDay.DayOfWeek) + 1;
        // All 42 labels are blanked before filling. Cells before day 1 and after the last day then
        // show nothing, rather than numbers left from the month shown before.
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

        // The schedule is read again from a fixed absolute path on every accepted click. If Load
        // throws, the year, month, heading, colours and blanked cells above are already changed,
        // and no day numbers are drawn.
        xmlDoc.Load("C:\\GarvaRio, Inc.\\GPS\\" + "GPS_COLLAR_PROGRAMS\\GpsFixSchedule.xml");

        // Runs once for each day of the new month. Each pass computes one schedule index and fills
        // exactly one label, because j + d equals only one of the 42 values tested below.
        for (j = 0; j < noDays; ++j)
        {
          // This is the signed number of whole days from today to the day being drawn. Both dates
          // fall at midnight, so Days is exact. It indexes the root's child nodes, and index 0 is
          // today.
          int dayIndex = firstDay.AddDays(j).Subtract(DateTime.Today).Days;
          // Given the guard above, only the current month can contain dates before today. Adding
          // the year length wraps them to the far end of the list. With today June 15 and 365
          // days, June 1 gives -14 + 365 = 351.
          if (dayIndex < 0)
          {
            // numDaysInYear may be 366 even when the shown month is in a non-leap year. With today
            // April 10, 2027 and 2028 leap, April 1 gives -9 + 366 = 357.
            dayIndex += numDaysInYear;
          }
          // Dates a year or more ahead are pinned to the last index. With today June 15, 2025 and
          // 365 days, June 20, 2026 is 370 days away and is read from index 364.
          if (dayIndex > (numDaysInYear - 1))
          {
            // The highest child ever read is therefore index 364 or 365, depending on
            // numDaysInYear.
            dayIndex = (numDaysInYear - 1);
          }
          // Populate the calendar, with the total # of fix attempts, with the # of fixes for that day
          if (j + d == 1)
          {
            // Cell 1 is filled only when d = 1 and j = 0, that is, when day 1 falls on a Sunday.
            // The day number is written with a trailing space so that a count can be appended
            // after it.
            this.Lab1.Text = Convert.ToString(j + 1) + " ";
            // The root element needs a child at every index reached, up to numDaysInYear - 1. A
            // day node with four children shows as "12 (3)", for example. A node with zero or one
            // child leaves the cell yellow on transparent, showing only the number.
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              // Black on gray marks a day whose node has more than one child. The cell keeps these
              // colours until the reset at the top of the next accepted click.
              this.Lab1.BackColor = System.Drawing.Color.Gray;
              this.Lab1.ForeColor = System.Drawing.Color.Black;
              this.Lab1.Text = this.Lab1.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          // Cells 2 to 42 repeat the block for cell 1 and differ only in the label they write. A
          // change to the text format, colours or child-count test has to be made in every block
          // alike.
          if (j + d == 2)
          {
            this.Lab2.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab2.BackColor = System.Drawing.Color.Gray;
              this.Lab2.ForeColor = System.Drawing.Color.Black;
              this.Lab2.Text = this.Lab2.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 3)
          {
            this.Lab3.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab3.BackColor = System.Drawing.Color.Gray;
              this.Lab3.ForeColor = System.Drawing.Color.Black;
              this.Lab3.Text = this.Lab3.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 4)
          {
            this.Lab4.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab4.BackColor = System.Drawing.Color.Gray;
              this.Lab4.ForeColor = System.Drawing.Color.Black;
              this.Lab4.Text = this.Lab4.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 5)
          {
            this.Lab5.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab5.BackColor = System.Drawing.Color.Gray;
              this.Lab5.ForeColor = System.Drawing.Color.Black;
              this.Lab5.Text = this.Lab5.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          // The extra parentheses around j + d here, and in a few later tests, do not change the
          // comparison.
          if ((j + d) == 6)
          {
            this.Lab6.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab6.BackColor = System.Drawing.Color.Gray;
              this.Lab6.ForeColor = System.Drawing.Color.Black;
              this.Lab6.Text = this.Lab6.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 7)
          {
            this.Lab7.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab7.BackColor = System.Drawing.Color.Gray;
              this.Lab7.ForeColor = System.Drawing.Color.Black;
              this.Lab7.Text = this.Lab7.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 8)
          {
            this.Lab8.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab8.BackColor = System.Drawing.Color.Gray;
              this.Lab8.ForeColor = System.Drawing.Color.Black;
              this.Lab8.Text = this.Lab8.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 9)
          {
            this.Lab9.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab9.BackColor = System.Drawing.Color.Gray;
              this.Lab9.ForeColor = System.Drawing.Color.Black;
              this.Lab9.Text = this.Lab9.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 10)
          {
            this.Lab10.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab10.BackColor = System.Drawing.Color.Gray;
              this.Lab10.ForeColor = System.Drawing.Color.Black;
              this.Lab10.Text = this.Lab10.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          // Cell n receives day n - d + 1. For cell 11 that is day 11 when d = 1 and day 5 when d
          // = 7.
          if (j + d == 11)
          {
            this.Lab11.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab11.BackColor = System.Drawing.Color.Gray;
              this.Lab11.ForeColor = System.Drawing.Color.Black;
              this.Lab11.Text = this.Lab11.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 12)
          {
            this.Lab12.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab12.BackColor = System.Drawing.Color.Gray;
              this.Lab12.ForeColor = System.Drawing.Color.Black;
              this.Lab12.Text = this.Lab12.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 13)
          {
            this.Lab13.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab13.BackColor = System.Drawing.Color.Gray;
              this.Lab13.ForeColor = System.Drawing.Color.Black;
              this.Lab13.Text = this.Lab13.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 14)
          {
            this.Lab14.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab14.BackColor = System.Drawing.Color.Gray;
              this.Lab14.ForeColor = System.Drawing.Color.Black;
              this.Lab14.Text = this.Lab14.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 15)
          {
            this.Lab15.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab15.BackColor = System.Drawing.Color.Gray;
              this.Lab15.ForeColor = System.Drawing.Color.Black;
              this.Lab15.Text = this.Lab15.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 16)
          {
            this.Lab16.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab16.BackColor = System.Drawing.Color.Gray;
              this.Lab16.ForeColor = System.Drawing.Color.Black;
              this.Lab16.Text = this.Lab16.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if ((j + d) == 17)
          {
            this.Lab17.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab17.BackColor = System.Drawing.Color.Gray;
              this.Lab17.ForeColor = System.Drawing.Color.Black;
              this.Lab17.Text = this.Lab17.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 18)
          {
            this.Lab18.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab18.BackColor = System.Drawing.Color.Gray;
              this.Lab18.ForeColor = System.Drawing.Color.Black;
              this.Lab18.Text = this.Lab18.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 19)
          {
            this.Lab19.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab19.BackColor = System.Drawing.Color.Gray;
              this.Lab19.ForeColor = System.Drawing.Color.Black;
              this.Lab19.Text = this.Lab19.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 20)
          {
            this.Lab20.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab20.BackColor = System.Drawing.Color.Gray;
              this.Lab20.ForeColor = System.Drawing.Color.Black;
              this.Lab20.Text = this.Lab20.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 21)
          {
            this.Lab21.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab21.BackColor = System.Drawing.Color.Gray;
              this.Lab21.ForeColor = System.Drawing.Color.Black;
              this.Lab21.Text = this.Lab21.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 22)
          {
            this.Lab22.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab22.BackColor = System.Drawing.Color.Gray;
              this.Lab22.ForeColor = System.Drawing.Color.Black;
              this.Lab22.Text = this.Lab22.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 23)
          {
            this.Lab23.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab23.BackColor = System.Drawing.Color.Gray;
              this.Lab23.ForeColor = System.Drawing.Color.Black;
              this.Lab23.Text = this.Lab23.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 24)
          {
            this.Lab24.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab24.BackColor = System.Drawing.Color.Gray;
              this.Lab24.ForeColor = System.Drawing.Color.Black;
              this.Lab24.Text = this.Lab24.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          // With d = 7, cell 25 holds day 19. With d = 1 it holds day 25.
          if ((j + d) == 25)
          {
            this.Lab25.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab25.BackColor = System.Drawing.Color.Gray;
              this.Lab25.ForeColor = System.Drawing.Color.Black;
              this.Lab25.Text = this.Lab25.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 26)
          {
            this.Lab26.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab26.BackColor = System.Drawing.Color.Gray;
              this.Lab26.ForeColor = System.Drawing.Color.Black;
              this.Lab26.Text = this.Lab26.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 27)
          {
            this.Lab27.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab27.BackColor = System.Drawing.Color.Gray;
              this.Lab27.ForeColor = System.Drawing.Color.Black;
              this.Lab27.Text = this.Lab27.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 28)
          {
            this.Lab28.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab28.BackColor = System.Drawing.Color.Gray;
              this.Lab28.ForeColor = System.Drawing.Color.Black;
              this.Lab28.Text = this.Lab28.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          // From cell 29 on, a cell may stay blank. For a 28-day February with d = 1, the last day
          // lands in cell 28, and nothing fills cells 29 to 42.
          if ((j + d) == 29)
          {
            this.Lab29.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab29.BackColor = System.Drawing.Color.Gray;
              this.Lab29.ForeColor = System.Drawing.Color.Black;
              this.Lab29.Text = this.Lab29.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 30)
          {
            this.Lab30.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab30.BackColor = System.Drawing.Color.Gray;
              this.Lab30.ForeColor = System.Drawing.Color.Black;
              this.Lab30.Text = this.Lab30.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          // Cells 32 to 37 are reached only when the month's length plus d - 1 exceeds 31. A
          // 31-day month starting on Saturday (d = 7) puts day 25 in cell 31 and day 31 in cell
          // 37.
          if (j + d == 31)
          {
            this.Lab31.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab31.BackColor = System.Drawing.Color.Gray;
              this.Lab31.ForeColor = System.Drawing.Color.Black;
              this.Lab31.Text = this.Lab31.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 32)
          {
            this.Lab32.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab32.BackColor = System.Drawing.Color.Gray;
              this.Lab32.ForeColor = System.Drawing.Color.Black;
              this.Lab32.Text = this.Lab32.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 33)
          {
            this.Lab33.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab33.BackColor = System.Drawing.Color.Gray;
              this.Lab33.ForeColor = System.Drawing.Color.Black;
              this.Lab33.Text = this.Lab33.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 34)
          {
            this.Lab34.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab34.BackColor = System.Drawing.Color.Gray;
              this.Lab34.ForeColor = System.Drawing.Color.Black;
              this.Lab34.Text = this.Lab34.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 35)
          {
            this.Lab35.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab35.BackColor = System.Drawing.Color.Gray;
              this.Lab35.ForeColor = System.Drawing.Color.Black;
              this.Lab35.Text = this.Lab35.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 36)
          {
            this.Lab36.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab36.BackColor = System.Drawing.Color.Gray;
              this.Lab36.ForeColor = System.Drawing.Color.Black;
              this.Lab36.Text = this.Lab36.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 37)
          {
            this.Lab37.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab37.BackColor = System.Drawing.Color.Gray;
              this.Lab37.ForeColor = System.Drawing.Color.Black;
              this.Lab37.Text = this.Lab37.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          // Cells 38 to 42 are tested, but with at most 31 days and d at most 7 no pass reaches
          // them. They keep the blank text and reset colours set above.
          if (j + d == 38)
          {
            this.Lab38.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab38.BackColor = System.Drawing.Color.Gray;
              this.Lab38.ForeColor = System.Drawing.Color.Black;
              this.Lab38.Text = this.Lab38.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 39)
          {
            this.Lab39.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab39.BackColor = System.Drawing.Color.Gray;
              this.Lab39.ForeColor = System.Drawing.Color.Black;
              this.Lab39.Text = this.Lab39.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 40)
          {
            this.Lab40.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab40.BackColor = System.Drawing.Color.Gray;
              this.Lab40.ForeColor = System.Drawing.Color.Black;
              this.Lab40.Text = this.Lab40.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 41)
          {
            this.Lab41.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab41.BackColor = System.Drawing.Color.Gray;
              this.Lab41.ForeColor = System.Drawing.Color.Black;
              this.Lab41.Text = this.Lab41.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }
          if (j + d == 42)
          {
            this.Lab42.Text = Convert.ToString(j + 1) + " ";
            if (xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count > 1)
            {
              this.Lab42.BackColor = System.Drawing.Color.Gray;
              this.Lab42.ForeColor = System.Drawing.Color.Black;
              this.Lab42.Text = this.Lab42.Text + "(" + Convert.ToString(xmlDoc.DocumentElement.ChildNodes[dayIndex].ChildNodes.Count - 1) + ")";
            }
          }

        }
      }
    }
  }
}
