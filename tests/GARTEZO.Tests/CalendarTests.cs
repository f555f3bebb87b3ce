/*
 * Tests the form that edits the GPS fix schedule. Each test writes a year-long GpsFixSchedule.xml,
 * one Day element per day, from a chosen first day. It then sets check boxes, calls the form's
 * handlers by name and reads the file back. Fixes(n) lists the times stored under day n, so an
 * empty result means no fixes. The day cell's label must show the same count. Every test rewrites
 * the one shared schedule file before the calendar reads it, so what one test leaves behind cannot
 * leak into the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace GARTEZO.Tests
{
    public class CalendarTests
    {
        // The calendar needs GpsFixSchedule.xml: one element a day from today for a year, each
        // holding a first child the calendar keeps; first is the day of the first element.
        static XmlDocument Write(DateTime first)
        {
            // XmlDocument.Save throws if the folder does not exist, so the folder is made first.
            Directory.CreateDirectory(Path.GetDirectoryName(Ui.Programs("GpsFixSchedule.xml")));
            var doc = new XmlDocument();
            var root = doc.AppendChild(doc.CreateElement("FixSchedule"));
            // The end bound is exclusive, so a start of 1 March 2023 gives 366 Day elements,
            // because February 2024 has 29 days, and most starts give 365; each Day's first child
            // is its Date.
            for (var d = first; d < first.AddYears(1); d = d.AddDays(1))
                root.AppendChild(doc.CreateElement("Day")).AppendChild(doc.CreateElement("Date")).InnerText = d.ToString("yyyy-MM-dd");
            doc.Save(Ui.Programs("GpsFixSchedule.xml"));
            return doc;
        }

        static FormGpsStep3 Open()
        {
            Write(DateTime.Today);
            var form = new FormGpsStep3();
            form.Show();
            return form;
        }

        // Today's cell: Lab1 is the Sunday of the first row.
        static string TodayCell()
        {
            // The cell number is today's day plus the weekday of the month's first day, with
            // Sunday as 0. If the 1st falls on a Wednesday (3) and today is the 10th, this gives
            // Lab13.
            return "Lab" + (DateTime.Today.Day + (int)DateTime.Today.AddDays(1 - DateTime.Today.Day).DayOfWeek);
        }

        static void Pick(Form form, string cell)
        {
            // A single left click at 0,0 with no wheel delta, which is how the calendar sees a day
            // being picked.
            Ui.Call(form, cell + "_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        static string[] Fixes(int day)
        {
            var doc = new XmlDocument();
            doc.Load(Ui.Programs("GpsFixSchedule.xml"));
            // Skip(1) drops the Date child, leaving only the fix times stored for that day.
            return doc.DocumentElement.ChildNodes[day].ChildNodes.Cast<XmlNode>().Skip(1).Select(n => n.InnerText).ToArray();
        }

        [Fact]
        public void ApplyWritesCheckedTimesToPickedDayAndWipeClearsThem()
        {
            Ui.Run(() =>
            {
                var form = Open();
                string cell = TodayCell();
                Pick(form, cell);
                Ui.Get<CheckBox>(form, "d06").Checked = true;
                Ui.Get<CheckBox>(form, "d1230").Checked = true;
                Ui.Call(form, "ApplyChanges_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "06:00", "12:30" }, Fixes(0));
                // Only the picked day, today and so element 0, gets the times; tomorrow stays
                // empty.
                Assert.Empty(Fixes(1));
                // Going a month on and back redraws the labels from the schedule, so the label
                // below reflects the saved count of 2, not text left over from before.
                Ui.Call(form, "NextMonth_Click", form, EventArgs.Empty);
                Ui.Call(form, "PrevMonth_Click", form, EventArgs.Empty);
                Assert.Equal(DateTime.Today.Day + " (2)", Ui.Get<Label>(form, cell).Text);
                Pick(form, cell);
                Ui.Call(form, "WipeFixes_Click", form, EventArgs.Empty);
                Assert.Empty(Fixes(0));
                // After a wipe the label keeps the space that follows the day number.
                Assert.Equal(DateTime.Today.Day + " ", Ui.Get<Label>(form, cell).Text);
                form.Close();
            });
        }

        // Wiping cut the space after the day number, so applying to the day and wiping it again threw.
        [Fact]
        public void WipeThenApplyThenWipeAgain()
        {
            Ui.Run(() =>
            {
                var form = Open();
                string cell = TodayCell();
                Ui.Get<CheckBox>(form, "d2345").Checked = true;
                // The cell is picked again before each handler, and d2345 stays checked
                // throughout. Two wipes with applies between them must leave just one 23:45 and
                // must not throw.
                foreach (var handler in new[] { "WipeFixes_Click", "ApplyChanges_Click", "WipeFixes_Click", "ApplyChanges_Click" })
                {
                    Pick(form, cell);
                    Ui.Call(form, handler, form, EventArgs.Empty);
                }
                Assert.Equal(new[] { "23:45" }, Fixes(0));
                Assert.Equal(DateTime.Today.Day + " (1)", Ui.Get<Label>(form, cell).Text);
                form.Close();
            });
        }

        // The program screen kept a calendar written on an earlier day, whose first day the
        // calendar takes as today: it is moved on to today with its fixes.
        [Fact]
        public void AnEarlierCalendarIsMovedOnToToday()
        {
            Ui.Run(() =>
            {
                var menu = Ui.StartMainMenu();
                // The schedule starts 100 days ago, so element 100 is today; it gets a 06:00 fix
                // after its Date.
                var doc = Write(DateTime.Today.AddDays(-100));
                doc.DocumentElement.ChildNodes[100].AppendChild(doc.CreateElement("HourMin")).InnerText = "06:00";
                doc.Save(Ui.Programs("GpsFixSchedule.xml"));
                string label = null;
                Ui.OnForm = f =>
                {
                    // BeginInvoke queues the clicks until the step 1 form is handling messages.
                    // Setting DialogResult then ends that form with No.
                    if (f is FormGpsStep1)
                        f.BeginInvoke((Action)(() => { Ui.Call(f, "AddFixes_Click", f, EventArgs.Empty); f.DialogResult = DialogResult.No; }));
                    else if (f is FormGpsStep3)
                    {
                        // The label is read while the calendar is open, and the form is closed
                        // straight after, which lets the click below return.
                        label = Ui.Get<Label>(f, TodayCell()).Text;
                        f.Close();
                    }
                    else return false;
                    return true;
                };
                Ui.Click(menu, "ProgramGpsCollar_Click");
                Assert.Equal(DateTime.Today.Day + " (1)", label);
                Assert.Equal(new[] { "06:00" }, Fixes(0));
                doc.Load(Ui.Programs("GpsFixSchedule.xml"));
                // The rewritten file starts today and again spans a full year, so element 0 now
                // holds the fix that was element 100.
                Assert.Equal((DateTime.Today.AddYears(1) - DateTime.Today).Days, doc.DocumentElement.ChildNodes.Count);
                menu.Close();
            });
        }

        [Fact]
        public void AllAppliesToEveryDayAndEraseAllClearsEveryDay()
        {
            Ui.Run(() =>
            {
                var form = Open();
                Ui.Get<CheckBox>(form, "d00").Checked = true;
                Ui.Get<CheckBox>(form, "d1015").Checked = true;
                // All is checked before All_Click is called, since setting Checked here does not
                // run the click handler.
                Ui.Get<CheckBox>(form, "All").Checked = true;
                Ui.Call(form, "All_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "00:00", "10:15" }, Fixes(0));
                // Element 364 is the last day of a 365-day span and exists in a 366-day one too,
                // so it checks the far end of the year.
                Assert.Equal(new[] { "00:00", "10:15" }, Fixes(364));
                Assert.Equal(DateTime.Today.Day + " (2)", Ui.Get<Label>(form, TodayCell()).Text);
                // EraseAll clears every day at once without a day being picked, and today's label
                // falls back to the number and a space.
                Ui.Call(form, "EraseAll_Click", form, EventArgs.Empty);
                Assert.Empty(Fixes(0));
                Assert.Empty(Fixes(364));
                Assert.Equal(DateTime.Today.Day + " ", Ui.Get<Label>(form, TodayCell()).Text);
                form.Close();
            });
        }
    }
}
