/*
 * Trims fix entries from the schedule XML behind the 42-cell month grid, either for the days
 * marked red or for every day at once. Each handler loads the same path into an XmlDocument,
 * removes every child of a day element after its first, and saves back to that path. The wipe
 * handler ties cell N to a date built from the form's year and month fields. It turns that date
 * into a position among the root's children by counting days from today, wrapping dates before
 * today forward by 365 or 366 and pinning far dates to the last position. The erase handler skips
 * the mapping and trims every day, and both handlers reset the cells they touch to a transparent
 * back, yellow text and the day number alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Media;

namespace GARTEZO
{
	public partial class FormGpsStep3 : Form
	{		
		
				/// <summary>
				/// Handles the wipe button for the 42-cell month grid. Every cell whose back color
				/// is red is treated as marked: its marking is cleared, and all but the first child
				/// of the matching day element in the schedule file are removed. The file is saved
				/// once, after every cell has been checked.
				/// </summary>
				private void WipeFixes_Click(object sender, EventArgs e)
				{
					// Column of the 1st of the month plus one, so it runs 1..7. DayOfWeek puts
					// Sunday at 0, so a month that starts on a Sunday gives 1 and one that starts
					// on a Saturday gives 7.
					int wkdaynum;
					// Reused by all 42 blocks. Each block assigns it afresh before reading it, so
					// no value carries over from one cell to the next.
					int fileindex;
					// Number of day elements the computed index is wrapped and clamped into. Every
					// cell below keeps its index in 0..numDays-1 with this value.
					int numDays = 365;
					// Midnight on the 1st of the displayed month, built from the form's year and
					// month. DateTime.Today is also midnight, so subtracting the two gives whole
					// days.
					DateTime fixDate = new DateTime(year, month, 1);
					
					// Example: a month whose 1st is a Wednesday gives DayOfWeek 3, so wkdaynum is 4.
					// Cell N then shows the date 1st + (N - 1 - 3) days. Lab1 is the Sunday three
					// days before the 1st, Lab4 is the 1st, and Lab1, Lab8, Lab15 and so on are
					// the Sundays.
					wkdaynum = Convert.ToInt16(fixDate.DayOfWeek) + 1;
					
					// The range grows to 366 when the window from today holds a 29 February:
					// today's year is a leap year and today's day of year is 60 or less, or from
					// March of the year before a leap year. Both tests look at today's date, not
					// at the form's year.
					if (DateTime.IsLeapYear(DateTime.Today.Year))
					{
						// Day 60 of a leap year is 29 February, so up to and including that day
						// the leap day is still today or ahead of today.
						if (DateTime.Today.DayOfYear < 61)
						{
							// Example: on 1 January of a leap year, index 365 is 31 December of
							// that same year, one past the top index that a range of 365 allows.
							numDays = 366;
						}
					}
					else if (DateTime.IsLeapYear(DateTime.Today.Year + 1) && DateTime.Today.Month > 2)
					{
						// Example: on 1 March of the year before a leap year, index 365 is 29
						// February of the next year, which is reachable only with the range at
						// 366.
						numDays = 366;
					}
					
					// DocumentElement is the root, and its ChildNodes are taken in document order
					// with comment nodes counted too. The index computed below therefore picks the
					// root's child at that position, whatever its tag name.
					XmlDocument xmlDoc = new XmlDocument();
					// The file is loaded before any label is touched. If the file is missing or
					// cannot be parsed, the exception is thrown while the grid is still unchanged.
					xmlDoc.Load("C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsFixSchedule.xml");
					
					// Red back color marks a day the user selected. Any other color leaves both
					// the cell and its schedule entries alone.
					if (Lab1.BackColor == Color.Red)
					{
						// Turning the back color away from red is what unmarks the cell. Pressing
						// the button again finds nothing red here and removes nothing more from
						// this day.
						Lab1.BackColor = Color.Transparent;
						// A clear back with yellow text is the same look EraseAll gives a cleared
						// cell.
						Lab1.ForeColor = Color.Yellow;
						// Removes the fix count after the first space, keeping the day number and
						// its space as Load and ApplyChanges write it, e.g. "12 (4)" becomes "12 ".
						Lab1.Text = Lab1.Text.Substring(0, Lab1.Text.IndexOf(" ") + 1);
						
						// Days from today to the date this cell shows, because AddDays(1) - wkdaynum
						// equals 1 - 1 - DayOfWeek. Index 0 is therefore today. Example: the 1st
						// is a Wednesday (wkdaynum 4) and today is the 10th. Lab14 gives (15th - 10th)
						// - 4 = 1, which is tomorrow, the 11th.
						fileindex = (fixDate.AddDays(1).Subtract(DateTime.Today).Days) - wkdaynum;
						// Dates before today wrap once by numDays. Continuing the example, Lab4
						// (the 1st) gives (5th - 10th) - 4 = -9, which becomes -9 + 365 = 356.
						// Yesterday maps to numDays - 1. The single addition only brings values of
						// -numDays or more into range.
						if (fileindex < 0)
						{
							// Running example (1st on a Wednesday, today the 10th): Lab1 shows the
							// Sunday three days before the 1st and gives (2nd - 10th) - 4 = -12,
							// which wraps to 353.
							fileindex += numDays;
						}
						// Dates numDays or more days ahead all collapse onto the last index.
						// Several marked cells can therefore share one day element. After the
						// first of them has been trimmed, the next finds only one child and
						// removes nothing.
						if (fileindex > (numDays - 1))
						{
							// Example: when the 1st falls on a Sunday (wkdaynum 1) 400 days after
							// today, Lab1 gives 401 - 1 = 400, which is above 364 and is pinned to
							// 364.
							fileindex = (numDays - 1);
						}
						
						// Walks backward because ChildNodes is a live list that closes up after
						// each RemoveChild. Counting down keeps every remaining index valid. The
						// loop stops before index 0, so a day's first child always stays. A day
						// with zero or one child is left as it is.
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							// The day element is looked up again by position on every pass. Only
							// its own children are removed, never a child of the root, so position
							// fileindex keeps naming the same day throughout the loop.
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}
					
					// Same steps as Lab1. Each LabN differs only in passing N to AddDays, so cell
					// N maps to 1st + (N - 1 - DayOfWeek) days. The blocks run in cell order, and
					// two cells that resolve to the same index act on the same element.
					if (Lab2.BackColor == Color.Red)
					{
						// Each block resets its label before it touches the file. If the file step
						// throws for this cell, the label is already cleared while the Save at the
						// end is never reached.
						Lab2.BackColor = Color.Transparent;
						Lab2.ForeColor = Color.Yellow;
						// A text with no space makes IndexOf return -1, so Substring(0, 0) leaves
						// the cell with empty text.
						Lab2.Text = Lab2.Text.Substring(0, Lab2.Text.IndexOf(" ") + 1);
						
						// Running example: Lab2 is the Monday before the 1st and gives (3rd -
						// 10th) - 4 = -11, which wraps to 354.
						fileindex = (fixDate.AddDays(2).Subtract(DateTime.Today).Days) - wkdaynum;
						// Example: with the 1st on a Sunday 400 days before today, Lab2 gives -398
						// - 1 = -399, and adding 365 leaves -34. The root has no child at that
						// position, so the loop header below throws.
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						// Clamping runs after wrapping. A wrapped value is at most numDays - 1, so
						// this test only ever catches dates at or beyond numDays days ahead.
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						// Example: a day element holding a first child and three more has Count 4,
						// so m runs 3, 2, 1 and only the first child is left.
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}
					
					if (Lab3.BackColor == Color.Red)
					{
						Lab3.BackColor = Color.Transparent;
						Lab3.ForeColor = Color.Yellow;
						Lab3.Text = Lab3.Text.Substring(0, Lab3.Text.IndexOf(" ") + 1);

						// Running example: Lab3 is the Tuesday before the 1st and gives (4th -
						// 10th) - 4 = -10, which wraps to 355.
						fileindex = (fixDate.AddDays(3).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}
					
					if (Lab4.BackColor == Color.Red)
					{
						Lab4.BackColor = Color.Transparent;
						Lab4.ForeColor = Color.Yellow;
						Lab4.Text = Lab4.Text.Substring(0, Lab4.Text.IndexOf(" ") + 1);

						// Example: with the 1st on a Saturday (wkdaynum 7) 20 days after today,
						// Lab4 gives 24 - 7 = 17. That is the Wednesday three days before the 1st,
						// 17 days ahead.
						fileindex = (fixDate.AddDays(4).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}
					
					if (Lab5.BackColor == Color.Red)
					{
						Lab5.BackColor = Color.Transparent;
						Lab5.ForeColor = Color.Yellow;
						Lab5.Text = Lab5.Text.Substring(0, Lab5.Text.IndexOf(" ") + 1);

						// Running example: Lab5 is the 2nd and gives (6th - 10th) - 4 = -8, which
						// wraps to 357, eight days back.
						fileindex = (fixDate.AddDays(5).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					// Color equality also compares how a color was named. A back color set to
					// Color.Red counts as marked, but an equal red built from ARGB values does
					// not.
					if (Lab6.BackColor == Color.Red)
					{
						Lab6.BackColor = Color.Transparent;
						Lab6.ForeColor = Color.Yellow;
						Lab6.Text = Lab6.Text.Substring(0, Lab6.Text.IndexOf(" ") + 1);

						// Running example: Lab6 is the 3rd and gives (7th - 10th) - 4 = -7, which
						// wraps to 358.
						fileindex = (fixDate.AddDays(6).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab7.BackColor == Color.Red)
					{
						Lab7.BackColor = Color.Transparent;
						Lab7.ForeColor = Color.Yellow;
						Lab7.Text = Lab7.Text.Substring(0, Lab7.Text.IndexOf(" ") + 1);

						// Lab7 ends the first row. Its date, the 1st plus 6 - DayOfWeek days,
						// always falls between the 1st and the 7th of the displayed month.
						fileindex = (fixDate.AddDays(7).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab8.BackColor == Color.Red)
					{
						Lab8.BackColor = Color.Transparent;
						Lab8.ForeColor = Color.Yellow;
						Lab8.Text = Lab8.Text.Substring(0, Lab8.Text.IndexOf(" ") + 1);

						// Lab8 starts the second row, one week after Lab1, so its raw index is
						// Lab1's plus 7. In the running example that is -5, which wraps to 360.
						fileindex = (fixDate.AddDays(8).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab9.BackColor == Color.Red)
					{
						Lab9.BackColor = Color.Transparent;
						Lab9.ForeColor = Color.Yellow;
						Lab9.Text = Lab9.Text.Substring(0, Lab9.Text.IndexOf(" ") + 1);

						// The raw index of cell N is always Lab1's plus N - 1, because only the
						// AddDays count changes. Lab9 in the running example gives -12 + 8 = -4,
						// which wraps to 361 (the 6th).
						fileindex = (fixDate.AddDays(9).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab10.BackColor == Color.Red)
					{
						Lab10.BackColor = Color.Transparent;
						Lab10.ForeColor = Color.Yellow;
						Lab10.Text = Lab10.Text.Substring(0, Lab10.Text.IndexOf(" ") + 1);

						// Running example: Lab10 is the 7th, with a raw index of -3 and a wrapped
						// index of 362.
						fileindex = (fixDate.AddDays(10).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab11.BackColor == Color.Red)
					{
						Lab11.BackColor = Color.Transparent;
						Lab11.ForeColor = Color.Yellow;
						Lab11.Text = Lab11.Text.Substring(0, Lab11.Text.IndexOf(" ") + 1);

						// Running example: Lab11 is the 8th, with a raw index of -2 and a wrapped
						// index of 363.
						fileindex = (fixDate.AddDays(11).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}										
					
					if (Lab12.BackColor == Color.Red)
					{
						Lab12.BackColor = Color.Transparent;
						Lab12.ForeColor = Color.Yellow;
						Lab12.Text = Lab12.Text.Substring(0, Lab12.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(12).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							// Running example: Lab12 is yesterday, the 9th, with a raw index of
							// -1. It becomes 364 with numDays at 365, or 365 with numDays at 366.
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab13.BackColor == Color.Red)
					{
						Lab13.BackColor = Color.Transparent;
						Lab13.ForeColor = Color.Yellow;
						Lab13.Text = Lab13.Text.Substring(0, Lab13.Text.IndexOf(" ") + 1);

						// Running example: Lab13 is today, the 10th, and gives (14th - 10th) - 4 =
						// 0, the root's first child. It needs neither a wrap nor a clamp.
						fileindex = (fixDate.AddDays(13).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab14.BackColor == Color.Red)
					{
						Lab14.BackColor = Color.Transparent;
						Lab14.ForeColor = Color.Yellow;
						Lab14.Text = Lab14.Text.Substring(0, Lab14.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(14).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab15.BackColor == Color.Red)
					{
						Lab15.BackColor = Color.Transparent;
						Lab15.ForeColor = Color.Yellow;
						Lab15.Text = Lab15.Text.Substring(0, Lab15.Text.IndexOf(" ") + 1);

						// Lab15 starts the third row. In the running example it is the 12th and
						// gives index 2.
						fileindex = (fixDate.AddDays(15).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab16.BackColor == Color.Red)
					{
						Lab16.BackColor = Color.Transparent;
						Lab16.ForeColor = Color.Yellow;
						Lab16.Text = Lab16.Text.Substring(0, Lab16.Text.IndexOf(" ") + 1);

						// Example: with the 1st on a Saturday 20 days after today, the raw index
						// of cell N is N + 13. Lab16 gives 29, which is the 10th of that month.
						fileindex = (fixDate.AddDays(16).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab17.BackColor == Color.Red)
					{
						Lab17.BackColor = Color.Transparent;
						Lab17.ForeColor = Color.Yellow;
						Lab17.Text = Lab17.Text.Substring(0, Lab17.Text.IndexOf(" ") + 1);

						// Because each step of one cell moves the index by one, the 42 cells cover
						// 42 consecutive indices. The exception is a run that crosses the wrap
						// point, as from Lab12 at 364 to Lab13 at 0 in the running example.
						fileindex = (fixDate.AddDays(17).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab18.BackColor == Color.Red)
					{
						Lab18.BackColor = Color.Transparent;
						Lab18.ForeColor = Color.Yellow;
						Lab18.Text = Lab18.Text.Substring(0, Lab18.Text.IndexOf(" ") + 1);

						// Example: with the 1st on a Monday (wkdaynum 2) 35 days before today,
						// Lab18 gives -35 + 18 - 2 = -19, which wraps to 346. That is the 17th, 19
						// days back.
						fileindex = (fixDate.AddDays(18).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab19.BackColor == Color.Red)
					{
						Lab19.BackColor = Color.Transparent;
						Lab19.ForeColor = Color.Yellow;
						Lab19.Text = Lab19.Text.Substring(0, Lab19.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(19).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
										
					if (Lab20.BackColor == Color.Red)
					{
						Lab20.BackColor = Color.Transparent;
						Lab20.ForeColor = Color.Yellow;
						Lab20.Text = Lab20.Text.Substring(0, Lab20.Text.IndexOf(" ") + 1);

						// Running example: Lab20 is the 17th and gives 20 - 13 = 7.
						fileindex = (fixDate.AddDays(20).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab21.BackColor == Color.Red)
					{
						Lab21.BackColor = Color.Transparent;
						Lab21.ForeColor = Color.Yellow;
						Lab21.Text = Lab21.Text.Substring(0, Lab21.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(21).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab22.BackColor == Color.Red)
					{
						Lab22.BackColor = Color.Transparent;
						Lab22.ForeColor = Color.Yellow;
						Lab22.Text = Lab22.Text.Substring(0, Lab22.Text.IndexOf(" ") + 1);

						// Lab22 starts the fourth row. In the running example it is the 19th and
						// gives index 9.
						fileindex = (fixDate.AddDays(22).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab23.BackColor == Color.Red)
					{
						Lab23.BackColor = Color.Transparent;
						Lab23.ForeColor = Color.Yellow;
						Lab23.Text = Lab23.Text.Substring(0, Lab23.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(23).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab24.BackColor == Color.Red)
					{
						Lab24.BackColor = Color.Transparent;
						Lab24.ForeColor = Color.Yellow;
						Lab24.Text = Lab24.Text.Substring(0, Lab24.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(24).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab25.BackColor == Color.Red)
					{
						Lab25.BackColor = Color.Transparent;
						Lab25.ForeColor = Color.Yellow;
						Lab25.Text = Lab25.Text.Substring(0, Lab25.Text.IndexOf(" ") + 1);

						// Running example: Lab25 is the 22nd and gives index 12.
						fileindex = (fixDate.AddDays(25).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab26.BackColor == Color.Red)
					{
						Lab26.BackColor = Color.Transparent;
						Lab26.ForeColor = Color.Yellow;
						Lab26.Text = Lab26.Text.Substring(0, Lab26.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(26).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab27.BackColor == Color.Red)
					{
						Lab27.BackColor = Color.Transparent;
						Lab27.ForeColor = Color.Yellow;
						Lab27.Text = Lab27.Text.Substring(0, Lab27.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(27).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}										
					
					if (Lab28.BackColor == Color.Red)
					{
						Lab28.BackColor = Color.Transparent;
						Lab28.ForeColor = Color.Yellow;
						Lab28.Text = Lab28.Text.Substring(0, Lab28.Text.IndexOf(" ") + 1);

						// Lab29 starts the fifth row. In the running example it is the 26th and
						// gives index 16.
						fileindex = (fixDate.AddDays(28).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab29.BackColor == Color.Red)
					{
						Lab29.BackColor = Color.Transparent;
						Lab29.ForeColor = Color.Yellow;
						Lab29.Text = Lab29.Text.Substring(0, Lab29.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(29).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab30.BackColor == Color.Red)
					{
						Lab30.BackColor = Color.Transparent;
						Lab30.ForeColor = Color.Yellow;
						Lab30.Text = Lab30.Text.Substring(0, Lab30.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(30).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab31.BackColor == Color.Red)
					{
						Lab31.BackColor = Color.Transparent;
						Lab31.ForeColor = Color.Yellow;
						Lab31.Text = Lab31.Text.Substring(0, Lab31.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(31).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab32.BackColor == Color.Red)
					{
						Lab32.BackColor = Color.Transparent;
						Lab32.ForeColor = Color.Yellow;
						Lab32.Text = Lab32.Text.Substring(0, Lab32.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(32).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab33.BackColor == Color.Red)
					{
						Lab33.BackColor = Color.Transparent;
						Lab33.ForeColor = Color.Yellow;
						Lab33.Text = Lab33.Text.Substring(0, Lab33.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(33).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab34.BackColor == Color.Red)
					{
						Lab34.BackColor = Color.Transparent;
						Lab34.ForeColor = Color.Yellow;
						Lab34.Text = Lab34.Text.Substring(0, Lab34.Text.IndexOf(" ") + 1);

						// In the running example with a 31-day month, Lab34 shows the 31st at
						// index 21. Lab35 to Lab42 then show the first days of the next month, and
						// their indices continue the count from 22 to 29.
						fileindex = (fixDate.AddDays(34).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab35.BackColor == Color.Red)
					{
						Lab35.BackColor = Color.Transparent;
						Lab35.ForeColor = Color.Yellow;
						Lab35.Text = Lab35.Text.Substring(0, Lab35.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(35).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab36.BackColor == Color.Red)
					{
						Lab36.BackColor = Color.Transparent;
						Lab36.ForeColor = Color.Yellow;
						Lab36.Text = Lab36.Text.Substring(0, Lab36.Text.IndexOf(" ") + 1);

						// Lab36 starts the sixth row. For a 31-day month whose 1st is a Saturday,
						// it shows the 30th, and Lab37 shows the 31st.
						fileindex = (fixDate.AddDays(36).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab37.BackColor == Color.Red)
					{
						Lab37.BackColor = Color.Transparent;
						Lab37.ForeColor = Color.Yellow;
						Lab37.Text = Lab37.Text.Substring(0, Lab37.Text.IndexOf(" ") + 1);

						// For a month whose 1st is a Sunday (wkdaynum 1), cell N shows the 1st
						// plus N - 1 days, so Lab37 already lies 36 days past the 1st, beyond the
						// end of any month.
						fileindex = (fixDate.AddDays(37).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}										
					
					if (Lab38.BackColor == Color.Red)
					{
						Lab38.BackColor = Color.Transparent;
						Lab38.ForeColor = Color.Yellow;
						Lab38.Text = Lab38.Text.Substring(0, Lab38.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(38).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab39.BackColor == Color.Red)
					{
						Lab39.BackColor = Color.Transparent;
						Lab39.ForeColor = Color.Yellow;
						Lab39.Text = Lab39.Text.Substring(0, Lab39.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(39).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab40.BackColor == Color.Red)
					{
						Lab40.BackColor = Color.Transparent;
						Lab40.ForeColor = Color.Yellow;
						Lab40.Text = Lab40.Text.Substring(0, Lab40.Text.IndexOf(" ") + 1);

						// Running example: Lab40 gives 40 - 13 = 27.
						fileindex = (fixDate.AddDays(40).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					if (Lab41.BackColor == Color.Red)
					{
						Lab41.BackColor = Color.Transparent;
						Lab41.ForeColor = Color.Yellow;
						Lab41.Text = Lab41.Text.Substring(0, Lab41.Text.IndexOf(" ") + 1);

						fileindex = (fixDate.AddDays(41).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}										
					
					// Last grid cell, 41 - DayOfWeek days after the 1st. Six rows of seven cells
					// are enough for any month, because the last day of a month starting on a
					// Saturday lands in cell 37.
					if (Lab42.BackColor == Color.Red)
					{
						Lab42.BackColor = Color.Transparent;
						Lab42.ForeColor = Color.Yellow;
						Lab42.Text = Lab42.Text.Substring(0, Lab42.Text.IndexOf(" ") + 1);

						// Running example: Lab42 lies 38 days after the 1st and gives (43rd -
						// 10th) - 4 = 29, the ninth day of the next month when the displayed month
						// has 30 days.
						fileindex = (fixDate.AddDays(42).Subtract(DateTime.Today).Days) - wkdaynum;
						if (fileindex < 0)
						{
							fileindex += numDays;
						}
						// Example: with the 1st on a Sunday 330 days after today, Lab35 gives
						// exactly 364. Lab36 to Lab42 give 365 to 371, and with numDays at 365
						// they are all pinned to 364.
						if (fileindex > (numDays - 1))
						{
							fileindex = (numDays - 1);
						}
						
						for (int m = xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes.Count - 1; m > 0; m--)
						{
							xmlDoc.DocumentElement.ChildNodes[fileindex].RemoveChild(xmlDoc.DocumentElement.ChildNodes[fileindex].ChildNodes[m]);
						}						
					}					
					
					
					// Writes back to the same path it was loaded from, and only if every marked
					// cell above was handled without throwing. Removals are held in memory until
					// this call.
					xmlDoc.Save("C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsFixSchedule.xml");		
				}

				/// <summary>
				/// Erases the fixes of every day in the schedule file, keeping each day's first child, and
				/// clears every day cell of the month on show as WipeFixes does for red cells.
				/// </summary>
				private void EraseAll_Click(object sender, EventArgs e)
				{
					// A fresh copy is loaded here, so this handler uses none of the document state
					// that WipeFixes held.
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.Load("C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsFixSchedule.xml");
					// Only each day's own children are removed, so the root's child list being
					// walked keeps its length and order for the whole loop.
					foreach (XmlNode day in xmlDoc.DocumentElement.ChildNodes)
					{
						// Uses the same keep-the-first rule as WipeFixes, but with no date
						// mapping, so it trims every child of the root, including days outside the
						// month on show.
						for (int m = day.ChildNodes.Count - 1; m > 0; m--)
						{
							day.RemoveChild(day.ChildNodes[m]);
						}
					}
					// The file is saved before any label changes. If Load or Save throws, the grid
					// is left exactly as it was.
					xmlDoc.Save("C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsFixSchedule.xml");

					// The cells are named Lab1 to Lab42; a blank one shows no day.
					for (int n = 1; n <= 42; n++)
					{
						// The string indexer finds a control by Name only among controls added
						// straight to the form. The cast throws if the control found is not a
						// Label.
						Label cell = (Label)Controls["Lab" + n];
						// Back color is not tested here, so red cells and unmarked cells alike are
						// reset.
						if (cell.Text != "")
						{
							cell.BackColor = Color.Transparent;
							cell.ForeColor = Color.Yellow;
							// Keeps the day number and its trailing space, the same trimming
							// WipeFixes applies to a red cell.
							cell.Text = cell.Text.Substring(0, cell.Text.IndexOf(" ") + 1);
						}
					}
				}
		
	}
}
