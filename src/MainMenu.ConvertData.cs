/*
 * Converts a GPS text file chosen in a dialog into one of eight output forms and writes the result
 * as a new file in the same folder as the input. The form is picked by the integer code the dialog
 * returns. The dialog also supplies a clock drift in minutes and seconds, a camera altitude, a
 * coordinate format and a GMT offset. A file existence check runs first, and fileLocked then
 * serves each branch as its loop-exit flag. Code 0 decodes rows of byte values into fixed-width
 * fix records, codes 1 to 3 rewrite or filter text exports, codes 4 to 6 build KML, and code 7
 * swaps latitude and longitude columns for UTM ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;

namespace GARTEZO
{
    public partial class MainMenu : Form
    {
        /// <summary>
        /// Handles the convert action in one synchronous pass. It reads the dialog's settings,
        /// checks the input file, then enters the single if-block whose code matches Conversion.
        /// Each block tests fileLocked first and is independent of the others, so only the matching
        /// block runs. Any early failure that sets fileLocked makes every block skip.
        /// </summary>
        private void convertData_Click(object sender, EventArgs e)
        {
            string lastLine;
            // fileName stays empty when the dialog is not accepted, and the existence check below
            // uses that to keep its error box quiet.
            string fileName = "";
            // Minute is kept as text because the KML conversions copy it straight from a fixed
            // two-character slice into the description.
            string Minute = "0";
            // holdit holds the text built for one write. previousText keeps the value holdit had
            // at the start of a loop pass, and the track conversion uses it to decide whether a
            // separating space is needed.
            string holdit, previousText, monthName;
            string latText, lonText;
            int Year, Day, blockNumber, Hour;
            string mins = "";
            string secs = "";
            string jd, dateColumns, recordText;
            int dayOfMonth = 0;
            int dotIndex;
            int driftMinutes, driftSeconds;
            // An altitude of 0 means conversions 5 and 6 write no Camera element; any larger value
            // adds one to every placemark.
            ulong altitude = 0;
            // daysSinceStart is the whole number of days between a fix and the fixed start date
            // used by conversion 3. daysBeforeMonth is the count of days in all months before the
            // one a day of year falls in, and conversion 1 uses it.
            int daysSinceStart = 0;
            int daysBeforeMonth = 0;
            // The dialog gathers every setting, and its getters are read only when it closes with
            // OK.
            DataConversion myDataConversion = new DataConversion();
            // Conversion selects a block below: 0 decodes byte records, 1 reshapes dates, 2
            // filters, 3 corrects drift, 4 writes a KML track, 5 and 6 write KML placemarks and 7
            // adds UTM columns. It stays 0 when the dialog is cancelled.
            int Conversion = 0;
            // formatOut picks the coordinate layout for conversion 0: 1 writes degrees with a
            // hemisphere letter and 2 writes signed decimal degrees. With any other value no
            // coordinates are written, and those records end on the Data Error path.
            int formatOut = 0;
            // myGMTOffset is subtracted, in hours, from each decoded fix time in conversion 0.
            int myGMTOffset = 0;
            if (myDataConversion.ShowDialog(this) == DialogResult.OK)
            {
                Conversion = myDataConversion.GetConversion();
                fileName = myDataConversion.GetFileName();
                mins = myDataConversion.GetMins();
                secs = myDataConversion.GetSecs();
                // The numeric settings are converted once here, so the loops below work on numbers
                // and not on text.
                altitude = Convert.ToUInt64(myDataConversion.GetAltitude());
                formatOut = Convert.ToInt32(myDataConversion.GetFormat());
                myGMTOffset = Convert.ToInt32(myDataConversion.GetGMTOffset());
                // The dialog is disposed as soon as its values are copied out, before any file
                // work starts.
                myDataConversion.Dispose();
            }
            // fileLocked starts false and becomes true if the input cannot be opened. Each block
            // also sets it to end its read loop, and nothing in this handler resets it.
            bool fileLocked = false;
            try
            {
                // Opening a reader and closing it at once shows that the file exists and can be
                // read before any block creates an output file. Every block builds its input path
                // from fileName plus .txt in the same folder.
                new StreamReader("C:\\GarvaRio, Inc.\\GPS\\" + fileName + ".txt").Close();
            }
            catch (Exception)
            {
                // With an empty name, as after a cancelled dialog, the failure stays silent.
                // Otherwise one error box is shown.
                if (fileName != "")
                {
                    MessageBox.Show("File Name error.", "Error");
                }
                // Setting the flag here makes every conversion block below skip.
                fileLocked = true;
            }
            //added UTM conversion type 7
            if (fileLocked == false && Conversion == 7)
            {
                // Conversion 7 builds its paths with Path.Combine, and input and output share one
                // folder.
                string dataPath = @"C:\GarvaRio, Inc.\GPS";
                string outputPath = @"C:\GarvaRio, Inc.\GPS";
                string inputFile = Path.Combine(dataPath, fileName + ".txt");
                DateTime now = DateTime.Now;
                // The output name is OUTPUT, the unpadded day of year, a dash and the 24-hour time
                // as HHmm, e.g. day 45 at 14:07 gives OUTPUT45-1407.txt. The writer below is
                // opened without append, so a second run in the same minute replaces that file.
                string outputFile = Path.Combine(outputPath, string.Format("OUTPUT{0}-{1:HHmm}.txt", now.DayOfYear, now));

                // Both streams sit in using blocks, so they are closed on every way out of this
                // block, including the message-box paths.
                using (StreamReader sr = new StreamReader(inputFile))
                {
                    using (StreamWriter sw = new StreamWriter(outputFile, false, Encoding.ASCII))
                    {
                        // The first line must be a comma-separated header, and data rows are
                        // matched to it by column position.
                        string line0 = sr.ReadLine();
                        if (line0 != null)
                        {
                            // Find indexes of Latitude and Longitude columns
                            string[] headers = line0.Split(',');
                            // -1 marks a column that has not been found yet.
                            int latIdx = -1;
                            int lonIdx = -1;

                            for (int col = 0; col < headers.Length; col++)
                            {
                                // Each header is trimmed and lowercased, so 'Latitude', ' LAT '
                                // and 'lat_deg' all match. Only the first match is taken for each
                                // coordinate, e.g. 'Id,Lat,Lon,Lat2' gives latIdx 1 and lonIdx 2.
                                string h = headers[col].Trim().ToLower();
                                if (latIdx == -1 && (h.Contains("lat") || h == "latitude")) latIdx = col;
                                if (lonIdx == -1 && (h.Contains("lon") || h.Contains("lng") || h == "longitude")) lonIdx = col;
                            }

                            // Proceed only if both columns are found
                            if (latIdx > -1 && lonIdx > -1)
                            {
                                // Create a new header list
                                List<string> newHeaderCols = new List<string>();

                                // Keep columns in order and replace Lat/Lon position
                                for (int col = 0; col < headers.Length; col++)
                                {
                                    // Skip old Lat/Lon names, we'll add UTM names in their place
                                    if (col != latIdx && col != lonIdx)
                                    {
                                        // Both coordinate columns are dropped here, and the three
                                        // UTM columns are then inserted where the latitude column
                                        // stands among the columns left.
                                        newHeaderCols.Add(headers[col].Trim());
                                    }
                                }

                                // Insert UTM X, UTM Y, UTM Zone at the Latitude position
                                newHeaderCols.InsertRange(lonIdx < latIdx ? latIdx - 1 : latIdx, new string[] { "UTM X", "UTM Y", "UTM Zone" });
                                // Worked case for the insert index: for 'Id,Lon,Lat,Time', latIdx
                                // is 2 and lonIdx is 1. Removing both leaves 'Id,Time', and
                                // because latitude came after longitude its index drops by one.
                                // The UTM names therefore go in at 1, giving 'Id,UTM X,UTM Y,UTM
                                // Zone,Time'.
                                sw.WriteLine(string.Join(",", newHeaderCols));

                                // Rows are handled one at a time until the reader is exhausted,
                                // and each kept row is written as soon as it is converted.
                                while (!sr.EndOfStream)
                                {
                                    // The split is a plain comma split with no handling of quoted
                                    // cells.
                                    string[] parts = sr.ReadLine().Split(',');
                                    // A row too short to reach either coordinate column is
                                    // skipped, with no output and no message.
                                    if (latIdx < parts.Length && lonIdx < parts.Length)
                                    {
                                        string sLat = parts[latIdx]?.Trim();
                                        string sLon = parts[lonIdx]?.Trim();

                                        // A blank latitude or longitude cell also drops the row
                                        // without a message.
                                        if (!string.IsNullOrEmpty(sLat) && !string.IsNullOrEmpty(sLon))
                                        {
                                            // A leading plus sign is stripped before parsing, so
                                            // '+45.3' and '45.3' read the same. A minus sign is
                                            // kept.
                                            string latVal = parts[latIdx].Trim().TrimStart('+');
                                            string lonVal = parts[lonIdx].Trim().TrimStart('+');
                                            double workLat, workLon;

                                            // TryParse uses the current culture's number format. A
                                            // row whose coordinates do not parse is dropped
                                            // without a message.
                                            if (double.TryParse(latVal, out workLat) && double.TryParse(lonVal, out workLon))
                                            {
                                                try
                                                {
                                                    // A new converter is built for each row. The values
                                                    // it returns are inserted as they are, so the row
                                                    // lines up with the three UTM header names only when
                                                    // it returns three values.
                                                    string[] Results = new UTMconversion().ConvertToUTM(workLat, workLon);

                                                    // Prepare the row: remainder of columns + UTM values in the Lat column position
                                                    List<string> newRowCols = new List<string>();
                                                    // Every other cell is copied trimmed, in its
                                                    // original order.
                                                    for (int col = 0; col < parts.Length; col++)
                                                    {
                                                        if (col != latIdx && col != lonIdx)
                                                        {
                                                            newRowCols.Add(parts[col].Trim());
                                                        }
                                                    }
                                                    // The insert index is computed exactly as for the
                                                    // header, so the data cells stay under their
                                                    // headings.
                                                    newRowCols.InsertRange(lonIdx < latIdx ? latIdx - 1 : latIdx, Results); // Insert UTM X, Y, Zone at Lat index

                                                    sw.WriteLine(string.Join(",", newRowCols));
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A failed conversion shows one message for that row
                                                    // and leaves the row out of the output. Later rows
                                                    // are still processed.
                                                    MessageBox.Show("UTM Conversion Error: " + ex.Message);
                                                }
                                            }
                                        }
                                    }
                                }
                                // This message appears after the loop even when rows were skipped,
                                // so it does not mean every row was converted.
                                MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
                            }
                            else
                            {
                                // Only one of these messages can appear. When both columns are
                                // missing, the latitude one is reported.
                                if (latIdx == -1) MessageBox.Show("UTM Conversion Error: Latitude not detected in header.");
                                else if (lonIdx == -1) MessageBox.Show("UTM Conversion Error: Longitude not detected in header.");
                            }
                        }
                        else
                        {
                            // A file with no header line ends here. The output file has already
                            // been created and stays empty.
                            MessageBox.Show("UTM Conversion Error: File is empty or corrupted.");
                        }
                    }
                }
            }
            //added Google Earth KML file conversion type 6
            if (fileLocked == false && Conversion == 6)
            {
                // Conversions 4, 5 and 6 read fixed-column text lines laid out like conversion 0's
                // output. They close their reader and writer by hand, not with using blocks.
                StreamReader sr = new StreamReader(@"C:\GarvaRio, Inc.\GPS\" + fileName + ".txt");
                //skip past the first line of gps txt since it is the headings
                lastLine = "";
                // The first line is the header. An empty file is closed and reported, and no
                // output is written.
                lastLine = sr.ReadLine();
                // return ends the whole handler, so no KML file is created for an empty input.
                if (lastLine == null)
                {
                    fileLocked = true;
                    sr.Close();
                    MessageBox.Show("File Conversion Error: the file is empty.", "Error");
                    return;
                }

                // The output name is "O", then up to six characters of the input name from
                // character 1, then the day of year, "-", hour and minute, without zero padding
                // (9:05 gives "95").
                StreamWriter sw = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\O" + fileName.Substring(1, Math.Min(6, fileName.Length - 1)) + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".kml", false, Encoding.ASCII);

                //write these lines to the file stream
                holdit = "";
                // The document opens with one shared style: a balloon that shows each placemark's
                // description and a small green dot icon. Placemarks below pick the style up
                // through styleUrl, so the style id and the '#bendigo' references must stay the
                // same.
                holdit = @"<?xml version=""1.0"" encoding=""UTF-8""?>" + "\r\n";
                holdit = holdit + @"<kml xmlns=""http://www.opengis.net/kml/2.2"">" + "\r\n";
                holdit = holdit + @"<Document>" + "\r\n";
                holdit = holdit + @"<Folder id=" + '\u0022' + "Tracks" + '\u0022' + ">" + "\r\n";

                holdit = holdit + @"<Style id=" + '\u0022' + "bendigo" + '\u0022' + ">" + "\r\n";
                holdit = holdit + @"<BalloonStyle>" + "\r\n";
                holdit = holdit + @"<text>$[description]</text>" + "\r\n";
                holdit = holdit + @"</BalloonStyle>" + "\r\n";
                holdit = holdit + @"<IconStyle>" + "\r\n";
                holdit = holdit + @"<color>ff00ff00</color>" + "\r\n";
                holdit = holdit + @"<scale>0.7</scale>" + "\r\n";
                holdit = holdit + @"<Icon>" + "\r\n";
                holdit = holdit + @"<href>http://maps.google.com/mapfiles/kml/shapes/shaded_dot.png</href>" + "\r\n";
                holdit = holdit + @"</Icon>" + "\r\n";
                holdit = holdit + @"</IconStyle>" + "\r\n";
                holdit = holdit + @"</Style>" + "\r\n";
                // The header block is written once, before any data line is read.
                sw.Write(holdit);

                //prep for first step through
                holdit = "";

                // The loop runs until end of file sets fileLocked. Each pass reads one line and
                // writes at most one Placemark.
                while (fileLocked == false)
                {
                    lastLine = "";
                    previousText = holdit;
                    // The header line was read before the loop, so only data lines arrive here.
                    lastLine = sr.ReadLine();

                    //if we reach the end of the file, write the last lines, close the reader, close the writer
                    if (lastLine == null)
                    {
                        // At end of file the Folder, Document and kml elements are closed, then
                        // both streams are closed before the finish message. The KML file is
                        // therefore complete on disk by the time the message appears.
                        holdit = @"</Folder>" + "\r\n";
                        holdit = holdit + @"</Document>" + "\r\n";
                        holdit = holdit + @"</kml>" + "\r\n";
                        sw.Write(holdit);
                        fileLocked = true;
                        sr.Close();
                        sw.Close();
                        MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the letter O.", "Done");
                    }
                    //this section is processed if the data type is a 2, which is the main data type we are interested in
                    else if (lastLine.Substring(13, 1) == "2")

                    {
                        // Only lines with '2' at index 13 reach this point, and all other lines
                        // are skipped with no output. The slices below expect year at 0-1, day of
                        // year at 3-5, hour at 7-8, minute at 10-11, block number at 22-26,
                        // latitude from 28, a hemisphere letter or separator at 38, longitude from
                        // 39 or 40, and an E or W letter at 51.
                        holdit = "";
                        //if lat is S or N and long is E or W, we need to treat it as a degrees minutes type convertion; show as degrees
                        if ((lastLine.Substring(38, 1) == "S" || (lastLine.Substring(38, 1) == "N")))
                        {

                            // The year and day of year go through the two day-of-year helpers, so
                            // this description shows a month name and a day of month and not the
                            // raw day of year.
                            Year = Convert.ToInt16(lastLine.Substring(0, 2));
                            Day = Convert.ToInt16(lastLine.Substring(3, 3));
                            dayOfMonth = getDayOfMonthFromJday(Day, Year);
                            monthName = getMonthFromJday(Day, Year);
                            Hour = Convert.ToInt16(lastLine.Substring(7, 2));
                            Minute = lastLine.Substring(10, 2);
                            blockNumber = Convert.ToInt16(lastLine.Substring(22, 5));
                            // dotIndex is the position of the point within the ten longitude
                            // characters starting at 40. With three digits before the point (point
                            // at 43), the seven digits after it are divided by 10000 and read as
                            // minutes. For example, '1234567' gives 123.4567 minutes, about 2.0576
                            // degrees, which are added to the three-digit degree field.
                            dotIndex = lastLine.Substring(40, 10).IndexOf(".");
                            double longitude;
                            if ((lastLine.Substring(43, 1) == ".") && (dotIndex == 3))
                            {
                                longitude = Convert.ToDouble(lastLine.Substring(44, 7)) / 10000;
                                longitude = longitude / 60 + Convert.ToDouble(lastLine.Substring(40, 3));

                            }
                            else
                            {
                                // Otherwise the seven characters from 43 are read as minutes
                                // directly. For '12050.0000' they are '50.0000', so the result is
                                // 50/60 + 120 = 120.8333.
                                longitude = Convert.ToDouble(lastLine.Substring(43, 7));

                                longitude = longitude / 60 + Convert.ToDouble(lastLine.Substring(40, 3));
                            }
                            double latitude;
                            // Latitude follows the same rule with two degree digits. A point at
                            // offset 2 (index 30) means the seven digits from 31 are scaled by
                            // 1/10000 and read as minutes.
                            dotIndex = lastLine.Substring(28, 9).IndexOf(".");
                            if ((lastLine.Substring(30, 1) == ".") && (dotIndex == 2))
                            {
                                latitude = Convert.ToDouble(lastLine.Substring(31, 7)) / 10000;
                                latitude = latitude / 60 + Convert.ToDouble(lastLine.Substring(28, 2));

                            }
                            else
                            {
                                // For '4530.1234' the point is at offset 4, so '30.1234' from
                                // index 30 is read as minutes: 30.1234/60 + 45 = 45.50206.
                                latitude = Convert.ToDouble(lastLine.Substring(30, 7));

                                latitude = latitude / 60 + Convert.ToDouble(lastLine.Substring(28, 2));
                            }
                            holdit = "";
                            // The description carries the block number, date, time and signed
                            // coordinates as plain lines, and the balloon style shows it as it is.
                            holdit = holdit + @"<Placemark>" + "\r\n";

                            holdit = holdit + @"<description>";
                            holdit = holdit + "block #" + blockNumber.ToString() + "\r\n";
                            holdit = holdit + "yr:" + Year.ToString() + " month:" + monthName + " day:" + dayOfMonth.ToString() + "\r\n";
                            holdit = holdit + "hr:" + Hour.ToString() + " mn:" + Minute + "\r\n";
                            // The computed values are magnitudes, so the sign comes from the
                            // hemisphere letter: S gives '-' and N gives '+'.
                            if (lastLine.Substring(38, 1) == "S")
                            {
                                holdit = holdit + "lat:-" + latitude.ToString() + "\r\n";
                            }
                            if (lastLine.Substring(38, 1) == "N")
                            {
                                holdit = holdit + "lat:+" + latitude.ToString() + "\r\n";
                            }
                            // The longitude line also closes the description element, which is why
                            // both the W and the E branch append the closing tag.
                            if (lastLine.Substring(51, 1) == "W")
                            {
                                holdit = holdit + "long:-" + longitude.ToString() + "</description>" + "\r\n";
                            }
                            if (lastLine.Substring(51, 1) == "E")
                            {
                                holdit = holdit + "long:+" + longitude.ToString() + "</description>" + "\r\n";
                            }

                            // A Camera is added only when the dialog gave a non-zero altitude. It
                            // is placed over the fix, looking straight down (tilt 0, heading 0),
                            // at that altitude relative to the ground.
                            if (altitude > 0)
                            {
                                holdit = holdit + @"<Camera>" + "\r\n";
                                if (lastLine.Substring(38, 1) == "S")
                                {
                                    holdit = holdit + "<latitude>-" + latitude.ToString() + "</latitude>" + "\r\n";
                                }
                                if (lastLine.Substring(38, 1) == "N")
                                {
                                    holdit = holdit + "<latitude>+" + latitude.ToString() + "</latitude>" + "\r\n";
                                }
                                if (lastLine.Substring(51, 1) == "W")
                                {
                                    holdit = holdit + "<longitude>-" + longitude.ToString() + "</longitude>" + "\r\n";
                                }
                                if (lastLine.Substring(51, 1) == "E")
                                {
                                    holdit = holdit + "<longitude>+" + longitude.ToString() + "</longitude>" + "\r\n";
                                }

                                holdit = holdit + "<altitude>" + altitude.ToString() + "</altitude>" + "\r\n";
                                holdit = holdit + "<tilt>" + 0.ToString() + "</tilt>" + "\r\n";
                                holdit = holdit + "<heading>" + 0.ToString() + "</heading>" + "\r\n";
                                holdit = holdit + @"<altitudeMode>relativeToGround</altitudeMode>" + "\r\n";
                                holdit = holdit + @"</Camera>" + "\r\n";

                            }

                            holdit = holdit + @"<styleUrl>#bendigo</styleUrl>" + "\r\n";


                            holdit = holdit + @"<Point>" + "\r\n";

                            // KML coordinates are longitude, latitude and altitude, in that order.
                            // Altitude is always written as 0.000 here.
                            holdit = holdit + @"<coordinates>";

                            //put in a plus or minus here as opposed to for formatOut==1
                            if (lastLine.Substring(51, 1) == "W")
                            {
                                holdit = holdit + "-";
                            }
                            if (lastLine.Substring(51, 1) == "E")
                            {
                                holdit = holdit + "+";
                            }
                            holdit = holdit + longitude.ToString() + ",";

                            //put in a plus or minus here as opposed to for formatOut==1
                            if (lastLine.Substring(38, 1) == "S")
                            {
                                holdit = holdit + "-";
                            }
                            if (lastLine.Substring(38, 1) == "N")
                            {
                                holdit = holdit + "+";
                            }
                            holdit = holdit + Convert.ToString(latitude) + ",0.000";

                            holdit = holdit + @"</coordinates>" + "\r\n";
                            holdit = holdit + @"</Point>" + "\r\n";
                            holdit = holdit + @"</Placemark>" + "\r\n";



                            // Each Placemark is written as soon as it is built, so lines that fail
                            // later leave the earlier placemarks already in the file.
                            sw.Write(holdit);


                        }
                        else //lat is not S or N
                        {

                            // Lines without S or N at 38 are taken as signed decimal degrees.
                            // These are copied as text and not parsed.
                            Year = Convert.ToInt16(lastLine.Substring(0, 2));
                            Day = Convert.ToInt16(lastLine.Substring(3, 3));
                            dayOfMonth = getDayOfMonthFromJday(Day, Year);
                            monthName = getMonthFromJday(Day, Year);
                            Hour = Convert.ToInt16(lastLine.Substring(7, 2));
                            Minute = lastLine.Substring(10, 2);
                            blockNumber = Convert.ToInt16(lastLine.Substring(22, 5));

                            // When index 39 holds a minus sign, the 11 characters from there are
                            // kept with the sign. Otherwise the 10 characters from 40 are taken,
                            // which drops a leading '+', e.g. '+120.500000' becomes '120.500000'.
                            if ((lastLine.Substring(39, 1) == "-"))
                            {
                                lonText = lastLine.Substring(39, 11);
                            }
                            else
                            {
                                lonText = lastLine.Substring(40, 10);
                            }

                            // Latitude is one column narrower: '-45.300000' keeps its sign and
                            // '+45.300000' becomes '45.300000'.
                            if ((lastLine.Substring(28, 1) == "-"))
                            {
                                latText = lastLine.Substring(28, 10);
                            }
                            else
                            {
                                latText = lastLine.Substring(29, 9);
                            }

                            holdit = "";
                            holdit = holdit + @"<Placemark>" + "\r\n";

                            holdit = holdit + @"<description>";
                            holdit = holdit + "block #" + blockNumber.ToString() + "\r\n";
                            holdit = holdit + "yr:" + Year.ToString() + " month:" + monthName + " day:" + dayOfMonth.ToString() + "\r\n";
                            holdit = holdit + "hr:" + Hour.ToString() + " mn:" + Minute + "\r\n";
                            holdit = holdit + @"lat:" + latText + "\r\n";
                            holdit = holdit + @"long:" + lonText + "</description>" + "\r\n";

                            holdit = holdit + @"<styleUrl>#bendigo</styleUrl>" + "\r\n";


                            holdit = holdit + @"<Point>" + "\r\n";

                            holdit = holdit + @"<coordinates>";

                            // The coordinates repeat the same slices used for lonText and latText,
                            // in longitude-then-latitude order.
                            if ((lastLine.Substring(39, 1) == "-"))
                            {
                                holdit = holdit + lastLine.Substring(39, 11) + ",";
                            }
                            else
                            {
                                holdit = holdit + lastLine.Substring(40, 10) + ",";
                            }

                            if ((lastLine.Substring(28, 1) == "-"))
                            {
                                holdit = holdit + lastLine.Substring(28, 10) + ",0.000";
                            }
                            else
                            {
                                holdit = holdit + lastLine.Substring(29, 9) + ",0.000";

                            }




                            holdit = holdit + @"</coordinates>" + "\r\n";
                            holdit = holdit + @"</Point>" + "\r\n";
                            holdit = holdit + @"</Placemark>" + "\r\n";



                            sw.Write(holdit);

                        }
                    }
                }
            }

            //added Google Earth KML file conversion type 5
            if (fileLocked == false && Conversion == 5)
            {
                // Conversion 5 writes the same placemark file as conversion 6. The only difference
                // is that the description shows the raw day of year as 'jd:' and not a month name
                // and day of month.
                StreamReader sr = new StreamReader(@"C:\GarvaRio, Inc.\GPS\" + fileName + ".txt");
                //skip past the first line of gps txt since it is the headings
                lastLine = "";
                lastLine = sr.ReadLine();
                if (lastLine == null)
                {
                    fileLocked = true;
                    sr.Close();
                    MessageBox.Show("File Conversion Error: the file is empty.", "Error");
                    return;
                }

                // The output name is built as in conversion 6. A run of conversion 4, 5 or 6 on
                // the same input in the same minute therefore replaces the file an earlier one
                // wrote.
                StreamWriter sw = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\O" + fileName.Substring(1, Math.Min(6, fileName.Length - 1)) + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".kml", false, Encoding.ASCII);

                //write these lines to the file stream
                holdit = "";
                holdit = @"<?xml version=""1.0"" encoding=""UTF-8""?>" + "\r\n";
                holdit = holdit + @"<kml xmlns=""http://www.opengis.net/kml/2.2"">" + "\r\n";
                holdit = holdit + @"<Document>" + "\r\n";
                holdit = holdit + @"<Folder id=" + '\u0022' + "Tracks" + '\u0022' + ">" + "\r\n";

                holdit = holdit + @"<Style id=" + '\u0022' + "bendigo" + '\u0022' + ">" + "\r\n";
                holdit = holdit + @"<BalloonStyle>" + "\r\n";
                holdit = holdit + @"<text>$[description]</text>" + "\r\n";
                holdit = holdit + @"</BalloonStyle>" + "\r\n";
                holdit = holdit + @"<IconStyle>" + "\r\n";
                holdit = holdit + @"<color>ff00ff00</color>" + "\r\n";
                holdit = holdit + @"<scale>0.7</scale>" + "\r\n";
                holdit = holdit + @"<Icon>" + "\r\n";
                holdit = holdit + @"<href>http://maps.google.com/mapfiles/kml/shapes/shaded_dot.png</href>" + "\r\n";
                holdit = holdit + @"</Icon>" + "\r\n";
                holdit = holdit + @"</IconStyle>" + "\r\n";
                holdit = holdit + @"</Style>" + "\r\n";
                // The shared style header is written once, before the loop.
                sw.Write(holdit);

                //prep for first step through
                holdit = "";

                // Each pass reads one line, and end of file sets fileLocked to stop the loop.
                while (fileLocked == false)
                {
                    lastLine = "";
                    previousText = holdit;
                    lastLine = sr.ReadLine();

                    //if we reach the end of the file, write the last lines, close the reader, close the writer
                    if (lastLine == null)
                    {
                        // Closing the open elements and both streams before the message leaves a
                        // complete KML file on disk.
                        holdit = @"</Folder>" + "\r\n";
                        holdit = holdit + @"</Document>" + "\r\n";
                        holdit = holdit + @"</kml>" + "\r\n";
                        sw.Write(holdit);
                        fileLocked = true;
                        sr.Close();
                        sw.Close();
                        MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the letter O.", "Done");
                    }
                    //this section is processed if the data type is a 2, which is the main data type we are interested in
                    else if (lastLine.Substring(13, 1) == "2")

                    {
                        // Only lines with '2' at index 13 reach here, and the same column layout
                        // as in conversion 6 applies.
                        holdit = "";

                        //if lat is S or N and long is E or W, we need to treat it as a degrees minutes type convertion; show as degrees
                        if ((lastLine.Substring(38, 1) == "S" || (lastLine.Substring(38, 1) == "N")))
                        {
                            // The date fields are only displayed, and no calendar lookup is made
                            // in this conversion.
                            Year = Convert.ToInt16(lastLine.Substring(0, 2));
                            Day = Convert.ToInt16(lastLine.Substring(3, 3));
                            Hour = Convert.ToInt16(lastLine.Substring(7, 2));
                            Minute = lastLine.Substring(10, 2);
                            blockNumber = Convert.ToInt16(lastLine.Substring(22, 5));
                            // Degree-minute parsing matches conversion 6: the minutes around the
                            // point are divided by 60 and added to the degree digits.
                            dotIndex = lastLine.Substring(40, 10).IndexOf(".");
                            double longitude;
                            if ((lastLine.Substring(43, 1) == ".") && (dotIndex == 3))
                            {
                                longitude = Convert.ToDouble(lastLine.Substring(44, 7)) / 10000;
                                longitude = longitude / 60 + Convert.ToDouble(lastLine.Substring(40, 3));

                            }
                            else
                            {
                                longitude = Convert.ToDouble(lastLine.Substring(43, 7));

                                longitude = longitude / 60 + Convert.ToDouble(lastLine.Substring(40, 3));
                            }
                            double latitude;
                            dotIndex = lastLine.Substring(28, 9).IndexOf(".");
                            if ((lastLine.Substring(30, 1) == ".") && (dotIndex == 2))
                            {
                                latitude = Convert.ToDouble(lastLine.Substring(31, 7)) / 10000;
                                latitude = latitude / 60 + Convert.ToDouble(lastLine.Substring(28, 2));

                            }
                            else
                            {
                                latitude = Convert.ToDouble(lastLine.Substring(30, 7));

                                latitude = latitude / 60 + Convert.ToDouble(lastLine.Substring(28, 2));
                            }

                            // The placemark text is rebuilt from empty for each line, so nothing
                            // carries over from the previous fix.
                            holdit = "";
                            holdit = holdit + @"<Placemark>" + "\r\n";

                            holdit = holdit + @"<description>";
                            holdit = holdit + "block #" + blockNumber.ToString() + "\r\n";
                            // Day is written as the plain integer day of year, so '060' appears as
                            // 60.
                            holdit = holdit + "yr:" + Year.ToString() + " jd:" + Day.ToString() + "\r\n";
                            holdit = holdit + "hr:" + Hour.ToString() + " mn:" + Minute + "\r\n";
                            if (lastLine.Substring(38, 1) == "S")
                            {
                                holdit = holdit + "lat:-" + latitude.ToString() + "\r\n";
                            }
                            if (lastLine.Substring(38, 1) == "N")
                            {
                                holdit = holdit + "lat:+" + latitude.ToString() + "\r\n";
                            }
                            if (lastLine.Substring(51, 1) == "W")
                            {
                                holdit = holdit + "long:-" + longitude.ToString() + "</description>" + "\r\n";
                            }
                            if (lastLine.Substring(51, 1) == "E")
                            {
                                holdit = holdit + "long:+" + longitude.ToString() + "</description>" + "\r\n";
                            }

                            // The Camera element follows the same rule as in conversion 6 and
                            // appears only for a non-zero altitude.
                            if (altitude > 0)
                            {
                                holdit = holdit + @"<Camera>" + "\r\n";
                                if (lastLine.Substring(38, 1) == "S")
                                {
                                    holdit = holdit + "<latitude>-" + latitude.ToString() + "</latitude>" + "\r\n";
                                }
                                if (lastLine.Substring(38, 1) == "N")
                                {
                                    holdit = holdit + "<latitude>+" + latitude.ToString() + "</latitude>" + "\r\n";
                                }
                                if (lastLine.Substring(51, 1) == "W")
                                {
                                    holdit = holdit + "<longitude>-" + longitude.ToString() + "</longitude>" + "\r\n";
                                }
                                if (lastLine.Substring(51, 1) == "E")
                                {
                                    holdit = holdit + "<longitude>+" + longitude.ToString() + "</longitude>" + "\r\n";
                                }

                                holdit = holdit + "<altitude>" + altitude.ToString() + "</altitude>" + "\r\n";
                                holdit = holdit + "<tilt>" + 0.ToString() + "</tilt>" + "\r\n";
                                holdit = holdit + "<heading>" + 0.ToString() + "</heading>" + "\r\n";
                                holdit = holdit + @"<altitudeMode>relativeToGround</altitudeMode>" + "\r\n";
                                holdit = holdit + @"</Camera>" + "\r\n";

                            }

                            holdit = holdit + @"<styleUrl>#bendigo</styleUrl>" + "\r\n";


                            holdit = holdit + @"<Point>" + "\r\n";

                            // The signed longitude comes first, then the signed latitude, then a
                            // fixed altitude of 0.000.
                            holdit = holdit + @"<coordinates>";

                            //put in a plus or minus here as opposed to for formatOut==1
                            if (lastLine.Substring(51, 1) == "W")
                            {
                                holdit = holdit + "-";
                            }
                            if (lastLine.Substring(51, 1) == "E")
                            {
                                holdit = holdit + "+";
                            }
                            holdit = holdit + longitude.ToString() + ",";

                            //put in a plus or minus here as opposed to for formatOut==1
                            if (lastLine.Substring(38, 1) == "S")
                            {
                                holdit = holdit + "-";
                            }
                            if (lastLine.Substring(38, 1) == "N")
                            {
                                holdit = holdit + "+";
                            }
                            holdit = holdit + Convert.ToString(latitude) + ",0.000";

                            holdit = holdit + @"</coordinates>" + "\r\n";
                            holdit = holdit + @"</Point>" + "\r\n";
                            holdit = holdit + @"</Placemark>" + "\r\n";



                            sw.Write(holdit);


                        }
                        else //lat is not S or N
                        {
                            // Decimal-degree lines are copied as text, exactly as in conversion 6.
                            Year = Convert.ToInt16(lastLine.Substring(0, 2));
                            Day = Convert.ToInt16(lastLine.Substring(3, 3));
                            Hour = Convert.ToInt16(lastLine.Substring(7, 2));
                            Minute = lastLine.Substring(10, 2);
                            blockNumber = Convert.ToInt16(lastLine.Substring(22, 5));

                            // A minus at 39 keeps 11 characters with the sign, and otherwise the
                            // 10 characters from 40 drop the '+'.
                            if ((lastLine.Substring(39, 1) == "-"))
                            {
                                lonText = lastLine.Substring(39, 11);
                            }
                            else
                            {
                                lonText = lastLine.Substring(40, 10);
                            }

                            if ((lastLine.Substring(28, 1) == "-"))
                            {
                                latText = lastLine.Substring(28, 10);
                            }
                            else
                            {
                                latText = lastLine.Substring(29, 9);
                            }

                            holdit = "";
                            holdit = holdit + @"<Placemark>" + "\r\n";

                            holdit = holdit + @"<description>";
                            holdit = holdit + "block #" + blockNumber.ToString() + "\r\n";
                            holdit = holdit + "yr:" + Year.ToString() + " jd:" + Day.ToString() + "\r\n";
                            holdit = holdit + "hr:" + Hour.ToString() + " mn:" + Minute + "\r\n";
                            holdit = holdit + @"lat:" + latText + "\r\n";
                            holdit = holdit + @"long:" + lonText + "</description>" + "\r\n";

                            holdit = holdit + @"<styleUrl>#bendigo</styleUrl>" + "\r\n";

                            holdit = holdit + @"<Point>" + "\r\n";

                            holdit = holdit + @"<coordinates>";

                            if ((lastLine.Substring(39, 1) == "-"))
                            {
                                holdit = holdit + lastLine.Substring(39, 11) + ",";
                            }
                            else
                            {
                                holdit = holdit + lastLine.Substring(40, 10) + ",";
                            }

                            if ((lastLine.Substring(28, 1) == "-"))
                            {
                                holdit = holdit + lastLine.Substring(28, 10) + ",0.000";
                            }
                            else
                            {
                                holdit = holdit + lastLine.Substring(29, 9) + ",0.000";

                            }




                            holdit = holdit + @"</coordinates>" + "\r\n";
                            holdit = holdit + @"</Point>" + "\r\n";
                            holdit = holdit + @"</Placemark>" + "\r\n";



                            // One Placemark is written for each kept line, straight after it is
                            // built.
                            sw.Write(holdit);

                        }
                    }
                }
            }
            //added Google Earth KML file conversion type 4
            if (fileLocked == false && Conversion == 4)
            {
                // Conversion 4 draws all type-2 fixes as one line. A single Placemark holds a
                // LineString whose coordinates element collects every point in file order.
                StreamReader sr = new StreamReader(@"C:\GarvaRio, Inc.\GPS\" + fileName + ".txt");
                //skip past the first line of gps txt since it is the headings
                lastLine = "";
                lastLine = sr.ReadLine();
                if (lastLine == null)
                {
                    fileLocked = true;
                    sr.Close();
                    MessageBox.Show("File Conversion Error: the file is empty.", "Error");
                    return;
                }

                StreamWriter sw = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\O" + fileName.Substring(1, Math.Min(6, fileName.Length - 1)) + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".kml", false, Encoding.ASCII);
                //write these lines to the file stream
                holdit = "";
                // This header uses an older KML namespace. It opens the coordinates element and
                // leaves it open while the loop appends points.
                holdit = @"<?xml version=""1.0"" standalone=""yes""?>" + "\r\n";
                holdit = holdit + @"<kml xmlns=""http://earth.google.com/kml/2.2"">" + "\r\n";
                holdit = holdit + @"<Document>" + "\r\n";
                holdit = holdit + @"<Folder id=" + '\u0022' + "Tracks" + '\u0022' + ">" + "\r\n";
                holdit = holdit + @"<Placemark>" + "\r\n";
                holdit = holdit + @"<MultiGeometry>" + "\r\n";
                holdit = holdit + @"<LineString>" + "\r\n";
                holdit = holdit + @"<altitudeMode>clampToGround</altitudeMode>" + "\r\n";
                holdit = holdit + @"<coordinates>";
                sw.Write(holdit);

                //prep for first step through
                holdit = "";

                // The loop keeps appending points until end of file or an empty line closes the
                // document.
                while (fileLocked == false)
                {
                    lastLine = "";
                    // previousText keeps the previous iteration's holdit. After the first point is
                    // written, holdit is never empty again, so every later point is preceded by a
                    // space.
                    previousText = holdit;
                    lastLine = sr.ReadLine();

                    //if we reach the end of the file, write the last lines, close the reader, close the writer
                    if (lastLine == null || lastLine == "")
                    {
                        holdit = @"</coordinates>" + "\r\n";
                        holdit = holdit + @"<tessellate>1</tessellate>" + "\r\n";
                        holdit = holdit + @"</LineString>" + "\r\n";
                        holdit = holdit + @"</MultiGeometry>" + "\r\n";
                        holdit = holdit + @"<Snippet></Snippet>" + "\r\n";
                        holdit = holdit + @"<Style>" + "\r\n";
                        holdit = holdit + @"<LineStyle>" + "\r\n";
                        holdit = holdit + @"<color>FFE600E6</color>" + "\r\n";
                        holdit = holdit + @"<width>4</width>" + "\r\n";
                        holdit = holdit + @"</LineStyle>" + "\r\n";
                        holdit = holdit + @"</Style>" + "\r\n";
                        holdit = holdit + @"<description><![CDATA[&nbsp;]]></description>" + "\r\n";
                        holdit = holdit + @"<name><![CDATA[GPS data]]></name>" + "\r\n";
                        holdit = holdit + @"</Placemark>" + "\r\n";
                        holdit = holdit + @"</Folder>" + "\r\n";
                        holdit = holdit + @"</Document>" + "\r\n";
                        holdit = holdit + @"</kml>" + "\r\n";
                        sw.Write(holdit);
                        // The flag stops the loop, and both streams are closed before the finish
                        // message.
                        fileLocked = true;
                        sr.Close();
                        sw.Close();
                        MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the letter O.", "Done");
                    }
                    //this section is processed if the data type is a 2, which is the main data type we are interested in
                    else if (lastLine.Substring(13, 1) == "2")
                    {
                        // holdit is cleared, but previousText still holds the last point written,
                        // and the space test below depends on it.
                        holdit = "";

                        //if lat is S or N and long is E or W, we need to treat it as a degrees minutes type convertion; show as degrees
                        if ((lastLine.Substring(38, 1) == "S" || (lastLine.Substring(38, 1) == "N")))
                        {
                            //put a space here if not first run
                            if (previousText != "")
                            {
                                // KML separates coordinate tuples with whitespace, so every point
                                // after the first is preceded by one space.
                                holdit = holdit + " ";
                            }
                            double longitude;
                            dotIndex = lastLine.Substring(40, 10).IndexOf(".");
                            if ((lastLine.Substring(43, 1) == ".") && (dotIndex == 3))
                            {
                                longitude = Convert.ToDouble(lastLine.Substring(44, 7)) / 10000;
                                longitude = longitude / 60 + Convert.ToDouble(lastLine.Substring(40, 3));

                            }
                            else
                            {
                                longitude = Convert.ToDouble(lastLine.Substring(43, 7));

                                longitude = longitude / 60 + Convert.ToDouble(lastLine.Substring(40, 3));
                            }
                            //put in a plus or minus here as opposed to for formatOut==1
                            if (lastLine.Substring(51, 1) == "W")
                            {
                                // Only a minus sign is written, so eastern longitudes and northern
                                // latitudes carry no sign.
                                holdit = holdit + "-";
                            }
                            holdit = holdit + longitude.ToString() + ",";

                            double latitude;
                            dotIndex = lastLine.Substring(28, 9).IndexOf(".");
                            if ((lastLine.Substring(30, 1) == ".") && (dotIndex == 2))
                            {
                                latitude = Convert.ToDouble(lastLine.Substring(31, 7)) / 10000;
                                latitude = latitude / 60 + Convert.ToDouble(lastLine.Substring(28, 2));

                            }
                            else
                            {
                                latitude = Convert.ToDouble(lastLine.Substring(30, 7));

                                latitude = latitude / 60 + Convert.ToDouble(lastLine.Substring(28, 2));
                            }

                            //put in a plus or minus here as opposed to for formatOut==1
                            if (lastLine.Substring(38, 1) == "S")
                            {
                                holdit = holdit + "-";
                            }
                            // Points are written as they are built, with no line break, so the
                            // whole track sits on one line inside the coordinates element.
                            holdit = holdit + Convert.ToString(latitude) + ",0.000";


                            sw.Write(holdit);


                        }
                        else //lat is not S or N
                        {
                            //put a space here if not first run
                            if (previousText != "")
                            {
                                holdit = holdit + " ";
                            }
                            // Decimal-degree lines are copied as text, with the '+' dropped as in
                            // the placemark conversions.
                            if ((lastLine.Substring(39, 1) == "-"))
                            {
                                holdit = holdit + lastLine.Substring(39, 11) + ",";
                            }
                            else
                            {
                                holdit = holdit + lastLine.Substring(40, 10) + ",";
                            }

                            if ((lastLine.Substring(28, 1) == "-"))
                            {
                                holdit = holdit + lastLine.Substring(28, 10) + ",0.000";
                            }
                            else
                            {
                                holdit = holdit + lastLine.Substring(29, 9) + ",0.000";

                            }

                            // The point is appended right away, so the coordinates grow as the
                            // file is read.
                            sw.Write(holdit);

                        }
                    }
                }

            }

            //added "Full GPX" file conversion type 3
            if (fileLocked==false && Conversion==3)
            {
                // Conversion 3 corrects fix times for a clock that drifts by a fixed amount per
                // day. The dialog's minutes and seconds are multiplied by the number of days since
                // a fixed start date and added to each fix.
                StreamReader sr = new StreamReader(@"C:\GarvaRio, Inc.\GPS\" + fileName + ".txt");
                // The first line is copied unchanged as the output header. In an empty file it is
                // null, and writing it adds nothing.
                lastLine = sr.ReadLine();
                // The output name uses the unpadded day of year, hour and minute, so 9:05 gives
                // '95'. An existing file with that name is overwritten.
                StreamWriter sw = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\OUTPUT" + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".txt", false, Encoding.ASCII);
                sw.Write(lastLine);
                sw.Write("\r\n");
                // The drift values must be whole numbers that fit in 16 bits. Negative values move
                // times back.
                driftMinutes = Convert.ToInt16(mins);
                driftSeconds = Convert.ToInt16(secs);
                while (fileLocked==false)
                {
                    lastLine = sr.ReadLine();
                    if (lastLine == null)
                    {
                        fileLocked = true;
                        sr.Close();
                        sw.Close();
                        MessageBox.Show("File has blank line. File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
                    }
                    else
                    {

                        // The start date is rebuilt on every line, and only fixes after it are
                        // shifted.
                        DateTime startDate = new DateTime(2015, 12, 28, new GregorianCalendar());


                        // The fix time is rebuilt from the line: the two-digit year plus 2000, the
                        // day of year from 3-5 added to the first of January as days minus one,
                        // the hour from 7-8 and the minute from 10-11.
                        DateTime fixDate = new DateTime(Convert.ToInt16(lastLine.Substring(0, 2)) + 2000, 1, 1, new GregorianCalendar());
                        CultureInfo currCulture = System.Globalization.CultureInfo.InvariantCulture;
                        Calendar currCalendar = currCulture.Calendar;

                        // use these methods:
                        fixDate = currCalendar.AddDays(fixDate, Convert.ToInt16(lastLine.Substring(3, 3)) - 1);
                        fixDate = currCalendar.AddHours(fixDate, Convert.ToInt16(lastLine.Substring(7, 2)));
                        fixDate = currCalendar.AddMinutes(fixDate, Convert.ToInt16(lastLine.Substring(10, 2)));

                        // Math.Floor counts only whole days, so a fix 1.9 days after the start
                        // counts as 1. A fix on or before the start gives 0 or less and is left as
                        // it was.
                        daysSinceStart = Convert.ToInt16(Math.Floor(fixDate.Subtract(startDate).TotalDays));

                        if (daysSinceStart > 0)
                        {
                            holdit = lastLine;
                            // Example: a drift of 1 minute 30 seconds and 10 days since the start
                            // adds 10 minutes and 300 seconds, 15 minutes in all. The shift can
                            // roll the time into the next hour, day or year.
                            fixDate = currCalendar.AddMinutes(fixDate, driftMinutes * daysSinceStart);
                            fixDate = currCalendar.AddSeconds(fixDate, driftSeconds * daysSinceStart);
                            // jd collects yy, ddd, HH and mm as nine digits. A day of year below
                            // 10 gets a zero from each of the two tests and one below 100 gets one
                            // zero, so day 7 becomes '007' and day 45 becomes '045'.
                            jd = System.Convert.ToString(fixDate.Year).Substring(2, 2);
                            if (fixDate.DayOfYear < 10)
                            {
                                jd = jd + "0";
                            }
                            if (fixDate.DayOfYear < 100)
                            {
                                jd = jd + "0";
                            }
                            jd = jd + System.Convert.ToString(fixDate.DayOfYear);

                            if (fixDate.Hour < 10)
                            {
                                jd = jd + "0";
                            }
                            jd = jd + System.Convert.ToString(fixDate.Hour);

                            if (fixDate.Minute < 10)
                            {
                                jd = jd + "0";
                            }
                            jd = jd + System.Convert.ToString(fixDate.Minute);


                            lastLine = "";
                            // The corrected time is written as yy,ddd,HH,mm. It is followed by the
                            // rest of the source line from column 13.
                            lastLine = lastLine + jd.Substring(0, 2) + ",";
                            lastLine = lastLine + jd.Substring(2, 3) + ",";
                            lastLine = lastLine + jd.Substring(5, 2) + ",";
                            lastLine = lastLine + jd.Substring(7, 2) + ",";
                            sw.Write(lastLine);
                            // The new date part is 13 characters long, like the original
                            // 'yy,ddd,HH,mm,', so the rest of the line keeps its columns.
                            sw.Write(holdit.Substring(13));
                            sw.Write("\r\n");
                        }
                        else
                        {
                            // Fixes on or before the start date are copied unchanged.
                            sw.Write(lastLine);
                            sw.Write("\r\n");
                        }
                    }
                }
                
            }

            //added GPS web file conversion type 2
            if (fileLocked == false && Conversion == 2)
            {
                // Conversion 2 passes lines through to a new OUTPUT file, either unchanged or
                // filtered by fix type, depending on the header.
                StreamReader sr = new StreamReader(@"C:\GarvaRio, Inc.\GPS\" + fileName + ".txt");
                lastLine = "";
                holdit = "";
                // ?? turns an empty file into an empty header, which matches neither test below
                // and so reaches the error branch.
                lastLine = sr.ReadLine() ?? "";

                // A file whose header contains "CollarSerialNumber" is copied line by line without
                // filtering. A header containing "Year" keeps only type-'2' lines. Any other
                // header, or an empty file, produces no output and an error message.
                if (lastLine.Contains("CollarSerialNumber"))
                {
                    // The input header is not copied but replaced by a fixed list of 13 column
                    // names.
                    StreamWriter sw = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\OUTPUT" + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".txt", false, Encoding.ASCII);
                    sw.Write("CollarSerialNumber,Year,JulianDay,Hour,Minute,Activity,Temperature,Latitude,Longitude,HDOP,NumSats,FixTime,2D/3D");
                    sw.Write("\r\n");

                    while (fileLocked == false)
                    {
                        lastLine = "";
                        holdit = "";
                        lastLine = sr.ReadLine();
                        if (lastLine == null)
                        {
                            fileLocked = true;
                            sr.Close();
                            sw.Close();
                            // The message is shown once, at end of file, after both streams are
                            // closed.
                            MessageBox.Show("Files from web site already only contain successful fixes. File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
                        }
                        else
                        {
                            // Every remaining line is copied, blank ones included, each ending
                            // with CRLF.
                            sw.Write(lastLine);
                            sw.Write("\r\n");
                        }
                    }
                }
                else if (lastLine.Contains("Year"))//Comma Format File,this was the original for the web conversion
                {
                    StreamWriter sw = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\OUTPUT" + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".txt", false, Encoding.ASCII);
					// This header has Status in place of CollarSerialNumber and otherwise matches
					// the one above.
					sw.Write("Year,JulianDay,Hour,Minute,Status,Activity,Temperature,Latitude,Longitude,HDOP,NumSats,FixTime,2D/3D");
					sw.Write("\r\n");

					while (fileLocked==false)
					{
						lastLine="";
                        holdit = "";
                        lastLine = sr.ReadLine();
						if(lastLine==null)
						{
							fileLocked=true;
							sr.Close();
							sw.Close();
                            MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
                        }
						else if (lastLine.Substring(13, 1) == "2") //only process 2D and 3D fixes
                        {
                            // Only lines with '2' at index 13 are kept, and all others are
                            // dropped. A line shorter than 14 characters makes Substring throw,
                            // and nothing here catches it.
                            sw.Write(lastLine);
                            sw.Write("\r\n");
						}
					}

                }
                else
                {
                    // No writer is created on this path, so no output file appears.
                    sr.Close();
                    MessageBox.Show("File Conversion Error: the first line holds neither CollarSerialNumber nor Year.", "Error");
                }

			}

            //added GPS web file conversion type 1
            if (fileLocked == false && Conversion == 1)
            {
                // Conversion 1 replaces the day of year in each line with month and day columns.
                StreamReader sr = new StreamReader(@"C:\GarvaRio, Inc.\GPS\" + fileName + ".txt");
                lastLine = "";
                string collarID = "";
                holdit = "";
                // An empty file gives an empty header, which leads to the error branch.
                lastLine = sr.ReadLine() ?? "";

                if (lastLine.Contains("CollarSerialNumber"))
                {
                    // The input header is discarded, and this reads the first data line. The fixed
                    // header written next has Month and Day in place of the day of year.
                    lastLine = sr.ReadLine();

                    StreamWriter sw = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\OUTPUT" + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".txt", false, Encoding.ASCII);
                    sw.Write("CollarSerialNumber,Year,Month,Day,Hour,Minute,Status,Activity,Temperature,BlockNumber,Latitude,Longitude,HDOP,NumSats,FixTime,2D/3D");
                    sw.Write("\r\n");

                    // With no data line, only the header is written and the loop never runs.
                    if (lastLine == null)
                    {
                        fileLocked = true;
                        sr.Close();
                        sw.Close();
                        MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
                    }

                    while (fileLocked == false)
                    {

                        // Serial-number lines are read by fixed columns: the serial at 0-5, the
                        // year at 7-8, the day of year at 10-12. Everything from 14 onward is
                        // carried over as it is.
                        collarID = lastLine.Substring(0, 6);
                        Year = Convert.ToInt16(lastLine.Substring(7, 2));
                        Day = Convert.ToInt16(lastLine.Substring(10, 3));

                        lastLine = lastLine.Substring(14, lastLine.Length - 14);

                        bool isleapyear = false;
                        // A year divisible by 4 is treated as a leap year, so the two-digit year
                        // 00 counts as one.
                        if ((Year % 4) == 0)
                        {
                            isleapyear = true;
                        }

                        daysBeforeMonth = 0;
                        // dateColumns starts as January with no days before it, which covers days
                        // 1 to 31.
                        dateColumns = "01";
                        //if leap year
                        if (isleapyear == true)
                        {

                            // Each test overwrites the one before it, so the last boundary the day
                            // passes decides the month. daysBeforeMonth is the number of days before that
                            // month. For example, day 60 in a regular year gives month 03, day 1;
                            // in a leap year it gives month 02, day 29.
                            if (Day > 31)
                            {
                                daysBeforeMonth = 31;
                                dateColumns = "02";
                            }
                            if (Day > 60)
                            {
                                daysBeforeMonth = 60;
                                dateColumns = "03";
                            }
                            if (Day > 91)
                            {
                                daysBeforeMonth = 91;
                                dateColumns = "04";
                            }
                            if (Day > 121)
                            {
                                daysBeforeMonth = 121;
                                dateColumns = "05";
                            }
                            if (Day > 152)
                            {
                                daysBeforeMonth = 152;
                                dateColumns = "06";
                            }
                            if (Day > 182)
                            {
                                daysBeforeMonth = 182;
                                dateColumns = "07";
                            }
                            if (Day > 213)
                            {
                                daysBeforeMonth = 213;
                                dateColumns = "08";
                            }
                            if (Day > 244)
                            {
                                daysBeforeMonth = 244;
                                dateColumns = "09";
                            }
                            if (Day > 274)
                            {
                                daysBeforeMonth = 274;
                                dateColumns = "10";
                            }
                            if (Day > 305)
                            {
                                daysBeforeMonth = 305;
                                dateColumns = "11";
                            }
                            if (Day > 335)
                            {
                                daysBeforeMonth = 335;
                                dateColumns = "12";
                            }
                        }

                        //if a regular year
                        if (!isleapyear)
                        {

                            // Regular-year boundaries: day 45 passes only 31, so it becomes month
                            // 02, day 14.
                            if (Day > 31)
                            {
                                daysBeforeMonth = 31;
                                dateColumns = "02";
                            }
                            if (Day > 59)
                            {
                                daysBeforeMonth = 59;
                                dateColumns = "03";
                            }
                            if (Day > 90)
                            {
                                daysBeforeMonth = 90;
                                dateColumns = "04";
                            }
                            if (Day > 120)
                            {
                                daysBeforeMonth = 120;
                                dateColumns = "05";
                            }
                            if (Day > 151)
                            {
                                daysBeforeMonth = 151;
                                dateColumns = "06";
                            }
                            if (Day > 181)
                            {
                                daysBeforeMonth = 181;
                                dateColumns = "07";
                            }
                            if (Day > 212)
                            {
                                daysBeforeMonth = 212;
                                dateColumns = "08";
                            }
                            if (Day > 243)
                            {
                                daysBeforeMonth = 243;
                                dateColumns = "09";
                            }
                            if (Day > 273)
                            {
                                daysBeforeMonth = 273;
                                dateColumns = "10";
                            }
                            if (Day > 304)
                            {
                                daysBeforeMonth = 304;
                                dateColumns = "11";
                            }
                            if (Day > 334)
                            {
                                daysBeforeMonth = 334;
                                dateColumns = "12";
                            }
                        }
                        // The year is written as an unpadded integer, so '05' becomes '5', while
                        // the day is padded to two digits. For serial 123456, year 17 and day 200,
                        // the prefix is '123456,17,07,19,'.
                        dateColumns = Convert.ToString(Year) + "," + dateColumns + ",";
                        if ((Day - daysBeforeMonth) < 10)
                        {
                            dateColumns = dateColumns + "0";
                        }
                        dateColumns = collarID + "," + dateColumns + System.Convert.ToString(Day - daysBeforeMonth) + ",";
                        sw.Write(dateColumns);
                        sw.Write(lastLine);
                        sw.Write("\r\n");
                        holdit = "";
						lastLine = "";
                        // The next line is read at the end of each pass, so the loop body always
                        // starts with a non-null line.
                        lastLine = sr.ReadLine();
                        if (lastLine == null)
                        {
                            fileLocked = true;
                            sr.Close();
                            sw.Close();
                            MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
                        }
                    }
                }

                else if (lastLine.Contains("Year"))//Comma Format File,this was the original for the web conversion
                {
                    // Year-header files get the same reshaping without a serial column. Year is at
                    // 0-1, day of year at 3-5, and the rest from 7 is carried over.
                    lastLine = sr.ReadLine();
                    StreamWriter sw = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\OUTPUT" + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".txt", false, Encoding.ASCII);
                    sw.Write("Year,Month,Day,Hour,Minute,Status,Activity,Temperature,BlockNumber,Latitude,Longitude,HDOP,NumSats,FixTime,2D/3D");
                    sw.Write("\r\n");
                    if (lastLine == null)
                    {
                        fileLocked = true;
                        sr.Close();
                        sw.Close();
                        MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
                    }


                    while (fileLocked == false)
                    {

                        // The first seven characters 'yy,ddd,' are consumed here and replaced by
                        // the three date columns.
                        Year = Convert.ToInt16(lastLine.Substring(0, 2));
                        Day = Convert.ToInt16(lastLine.Substring(3, 3));
                        lastLine = lastLine.Substring(7, lastLine.Length - 7);

                        bool isleapyear = false;
                        if ((Year % 4) == 0)
                        {
                            isleapyear = true;
                        }

                        daysBeforeMonth = 0;
                        dateColumns = "01";
                        //if leap year
                        if (isleapyear == true)
                        {

                            // Leap-year boundaries are the same as above, e.g. day 100 passes 91
                            // but not 121, which gives month 04, day 9.
                            if (Day > 31)
                            {
                                daysBeforeMonth = 31;
                                dateColumns = "02";
                            }
                            if (Day > 60)
                            {
                                daysBeforeMonth = 60;
                                dateColumns = "03";
                            }
                            if (Day > 91)
                            {
                                daysBeforeMonth = 91;
                                dateColumns = "04";
                            }
                            if (Day > 121)
                            {
                                daysBeforeMonth = 121;
                                dateColumns = "05";
                            }
                            if (Day > 152)
                            {
                                daysBeforeMonth = 152;
                                dateColumns = "06";
                            }
                            if (Day > 182)
                            {
                                daysBeforeMonth = 182;
                                dateColumns = "07";
                            }
                            if (Day > 213)
                            {
                                daysBeforeMonth = 213;
                                dateColumns = "08";
                            }
                            if (Day > 244)
                            {
                                daysBeforeMonth = 244;
                                dateColumns = "09";
                            }
                            if (Day > 274)
                            {
                                daysBeforeMonth = 274;
                                dateColumns = "10";
                            }
                            if (Day > 305)
                            {
                                daysBeforeMonth = 305;
                                dateColumns = "11";
                            }
                            if (Day > 335)
                            {
                                daysBeforeMonth = 335;
                                dateColumns = "12";
                            }
                        }

                        //if a regular year
                        if (!isleapyear)
                        {

                            if (Day > 31)
                            {
                                daysBeforeMonth = 31;
                                dateColumns = "02";
                            }
                            if (Day > 59)
                            {
                                daysBeforeMonth = 59;
                                dateColumns = "03";
                            }
                            if (Day > 90)
                            {
                                daysBeforeMonth = 90;
                                dateColumns = "04";
                            }
                            if (Day > 120)
                            {
                                daysBeforeMonth = 120;
                                dateColumns = "05";
                            }
                            if (Day > 151)
                            {
                                daysBeforeMonth = 151;
                                dateColumns = "06";
                            }
                            if (Day > 181)
                            {
                                daysBeforeMonth = 181;
                                dateColumns = "07";
                            }
                            if (Day > 212)
                            {
                                daysBeforeMonth = 212;
                                dateColumns = "08";
                            }
                            if (Day > 243)
                            {
                                daysBeforeMonth = 243;
                                dateColumns = "09";
                            }
                            if (Day > 273)
                            {
                                daysBeforeMonth = 273;
                                dateColumns = "10";
                            }
                            if (Day > 304)
                            {
                                daysBeforeMonth = 304;
                                dateColumns = "11";
                            }
                            if (Day > 334)
                            {
                                daysBeforeMonth = 334;
                                dateColumns = "12";
                            }
                        }
                        // Example: year 17, day 32 gives '17,02,01,'.
                        dateColumns = Convert.ToString(Year) + "," + dateColumns + ",";
                        if ((Day - daysBeforeMonth) < 10)
                        {
                            dateColumns = dateColumns + "0";
                        }
                        dateColumns = dateColumns + System.Convert.ToString(Day - daysBeforeMonth) + ",";
                        sw.Write(dateColumns);
                        sw.Write(lastLine);
                        sw.Write("\r\n");
                        holdit = "";
                        lastLine = "";
                        // Reading ahead here lets a null end the loop before the fixed-column
                        // slices run on it.
                        lastLine = sr.ReadLine();
                        if (lastLine == null)
                        {
                            fileLocked = true;
                            sr.Close();
                            sw.Close();
                            MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
                        }
                    }
                }
                else
                {
                    // The reader is closed without creating any output file.
                    sr.Close();
                    MessageBox.Show("File Conversion Error: the first line holds neither CollarSerialNumber nor Year.", "Error");
                }

            }



            if (fileLocked==false && Conversion==0)
            {
                // Conversion 0 reads the whole file at once. Each line is a row of comma-separated
                // byte values, and every line must end in one trailing character that is dropped
                // before splitting.
                string[] textLines = File.ReadAllLines(@"C:\GarvaRio, Inc.\GPS\" + fileName + ".txt");
                ArrayList rows = new ArrayList();
                int[] row;

                int rowIndex, j, r;
                bool breakout;
                foreach (string textLine in textLines)
                {
                    // A row made entirely of 255 values is skipped, so those rows never reach the
                    // record decoder and do not count towards rowIndex.
                    if (textLine != "255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,255,")
                    {
                        // Each value is parsed as an Int32. A line that is not made up only of
                        // numbers throws here, outside any handler in this block.
                        row = (from sub in textLine.Substring(0, textLine.Length - 1)
                                  .Split(',')
                                  select Convert.ToInt32(sub)).ToArray();
                        rows.Add(row);
                    }
                }
                // rowIndex is the index into rows, j is the column within that row, and r is the
                // field position within the current 32-byte record.
                rowIndex = 0;
                // All three counters start at the first value of the first row.
                j = 0;
                r = 0;
                // A file with no records writes the legend alone.
                breakout = rows.Count == 0;
                // The output is opened for append with a 12-hour 'hh-mm' time, e.g. day 45 at
                // 14:07 gives OUTPUT45-02-07.txt. Two runs in the same minute, or twelve hours
                // apart on the same day, add a second legend and set of records to the same file.
                using (StreamWriter streamWriter = new StreamWriter(@"C:\GarvaRio, Inc.\GPS\" + "OUTPUT" + Convert.ToString(DateTime.Now.DayOfYear) + "-" + DateTime.Now.ToString("hh-mm")+".txt", true, Encoding.ASCII))
                {
                    // The legend names, in order, the 16 columns that each record line below
                    // writes.
                    string legend = "CollarSerialNumber" + ",";
                    legend = legend + "Year" + ",";
                    legend = legend + "Month" + ",";
                    legend = legend + "Day" + ",";
                    legend = legend + "Hour" + ",";
                    legend = legend + "Minute" + ",";
                    legend = legend + "Status" + ",";
                    legend = legend + "Activity" + ",";
                    legend = legend + "Temperature" + ",";
                    legend = legend + "BlockNumber" + ",";
                    legend = legend + "Latitude" + ",";
                    legend = legend + "Longitude" + ",";
                    legend = legend + "HDOP" + ",";
                    legend = legend + "NumSats" + ",";
                    legend = legend + "FixTime" + ",";
                    legend = legend + "2D/3D";
                    streamWriter.Write(legend);
                    streamWriter.Write("\r\n");
                    // Each record is 32 byte values, and rows are also 32 values, but the field
                    // counter r and the row counter rowIndex/j advance separately, so a record is read
                    // across a row boundary whenever j wraps to 0 before r does.
                    while (breakout==false)
                    {
                        // row is loaded at the start of each outer pass: the first one and any
                        // pass that follows an exception. During normal decoding the inner loop
                        // swaps rows itself.
                        row = (int[])rows[rowIndex];
                        // These working values are reset only when the outer loop restarts. type
                        // and signBit therefore carry from one record into the next until the
                        // fields that set them are read again.
                        recordText = "";
                        string type = "";
                        int signBit = 0;
                        int degrees = 0;
                        int fraction = 0;
                        int blockHigh = 0;
                        float exponentHigh = 0;
                        float exponentLow = 0;
                        float mantissaHigh = 0;
                        float mantissaMid = 0;
                        float mantissaLow = 0;
                        float latitude = 0;
                        float longitude = 0;
                        int[] dateBytes = new int[4]; //temp arr for detection date bytes;
                        string[] resultDate = new string[4];//temp arr for date formatting(one array element per segment)
                        try
                        {
                            while (breakout == false)
                            {
                                try
                                {
                                    // Convert.ToByte throws for any value outside 0 to 255, and
                                    // the catch below turns that into a Data Error line.
                                    int valByte = Convert.ToByte(row[j]);//must keep as int, formating func expects an array of ints
                                    switch (r)
                                    {
                                        //Do Date[0]
                                        case 0:
                                            // Date bytes are collected in dateBytes and are only
                                            // interpreted when all four are present at case 3.
                                            // This byte is lifted by 256 when below 203 before it
                                            // is stored.
                                            if (valByte < 203)//first byte of date fields;
                                            {
                                                valByte = valByte + 256;
                                            }
                                            dateBytes[r] = valByte;
                                            break;//don't append, later functions will handle
                                                  //do date [1] [2];
                                        case 1:
                                        case 2:
                                            // The middle date bytes are stored as they are, with
                                            // no adjustment.
                                            dateBytes[r] = Convert.ToByte(row[j]);//must keep as int, formating func expects an array of ints
                                            break;//don't append, later functions will handle
                                                  //do date [3], process FourBytesDate
                                        case 3:
                                            dateBytes[r] = Convert.ToByte(row[j]);
                                            // isFourBytesDate supplies the start of recordText. The slices
                                            // at the write step read year from 0-1, day of year
                                            // from 2-4, hour from 5-6 and minute from 7-8, so it
                                            // must add exactly nine characters.
                                            if (isFourBytesDate(dateBytes, ref resultDate))
                                            {
                                                recordText = recordText + string.Join("", resultDate);
                                            }
                                            else//signal real failure
                                            {
                                                // r is set to -1 so that the r += 1 below lands on
                                                // 0. That ends this record at once, and because recordText
                                                // is still empty, no line is written for it.
                                                r = -1;
                                            }
                                            break;
                                        case 4:
                                            type = "";
                                            // The fix byte becomes a one-character type code at recordText
                                            // position 9. Any byte not listed leaves type empty,
                                            // and the throw below sends the record to the "Data
                                            // Error" path.
                                            switch (Convert.ToByte(row[j]))//type of fix
                                            {
                                                case 192:
                                                    type = "2";
                                                    break;
                                                case 208:
                                                    type = "1";
                                                    break;
                                                case 224:
                                                    type = "0";
                                                    break;
                                                case 240:
                                                    type = "4";
                                                    break;
                                                case 241:
                                                    type = "5";
                                                    break;
                                                case 255:
                                                    type = "3";
                                                    break;
                                            }
                                            if (type == "")
                                                throw new Exception();
                                            recordText = recordText + type;
                                            break;
                                        case 5:
                                            // This field is always two characters wide: values
                                            // above 99 are written as "00", so the slice recordText 10-11
                                            // stays aligned.
                                            if (Convert.ToByte(row[j]) > 99)
                                            {
                                                recordText = recordText + "00";
                                            }
                                            else
                                            {
                                                // Values from 0 to 99 become two digits, e.g. 7
                                                // gives '07'.
                                                recordText = recordText + Convert.ToByte(row[j]).ToString("00");
                                            }
                                            break;
                                        case 6:
                                            // For types '0' and '3', a 255 byte is replaced by 0
                                            // in the row before it is used.
                                            if (Convert.ToByte(row[j]) == 255)
                                            {
                                                if ((type == "0") || (type == "3"))
                                                {
                                                    row[j] = 0;
                                                }
                                            }
                                            // This field is always a sign plus two digits (recordText
                                            // 12-14). Values up to 80 are written with "+", and
                                            // larger ones are written with "-" and 80 subtracted,
                                            // e.g. 85 gives "-05".
                                            if (Convert.ToByte(row[j]) < 81)
                                            {
                                                recordText = recordText + "+" + Convert.ToByte(row[j]).ToString("00");
                                            }
                                            else
                                            {
                                                recordText = recordText + "-" + (Convert.ToByte(row[j]) - 80).ToString("00");
                                            }
                                            break;
                                        case 7:
                                            // The same 255 rule for types '0' and '3' applies to
                                            // both bytes of the block number.
                                            if (Convert.ToByte(row[j]) == 255)
                                            {
                                                if ((type == "0") || (type == "3"))
                                                {
                                                    row[j] = 0;
                                                }
                                            }
                                            // Bytes 7 and 8 form a big-endian 16-bit number,
                                            // written as five digits at recordText 15-19. For example, 1
                                            // and 44 give 256 + 44 = 300, written as "00300".
                                            blockHigh = Convert.ToByte(row[j]) * 256;
                                            break;
                                        case 8:
                                            if (Convert.ToByte(row[j]) == 255)
                                            {
                                                if ((type == "0") || (type == "3"))
                                                {
                                                    row[j] = 0;
                                                }
                                            }
                                            recordText = recordText + (blockHigh + Convert.ToByte(row[j])).ToString("00000");
                                            break;
                                        case 9:
                                            // From this field on, a 255 byte is replaced by 0 for
                                            // every type except '2'.
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            // The top bit of this byte is the coordinate's sign
                                            // (signBit 128 means south/west), and the low 7 bits
                                            // are the upper part of the exponent.
                                            exponentHigh = (Convert.ToByte(row[j])) & 127;
                                            signBit = Convert.ToByte((Convert.ToByte(row[j])) & 128);
                                            break;
                                        case 10:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            // exponentLow is 0 or 128 (the top bit of this byte),
                                            // and mantissaHigh is its low 7 bits, which are the
                                            // top of the 23-bit mantissa.
                                            exponentLow = (Convert.ToByte(row[j])) & 128;
                                            mantissaHigh = (Convert.ToByte(row[j])) & 127;
                                            break;
                                        case 11:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            // The third and fourth bytes are whole 8-bit pieces of
                                            // the mantissa.
                                            mantissaMid = (Convert.ToByte(row[j]));
                                            break;
                                        case 12:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            mantissaLow = (Convert.ToByte(row[j]));
                                            // This rebuilds an IEEE 754 single-precision value
                                            // from its four bytes: exponent = 2*exponentHigh + top bit
                                            // of the second byte - 127, and mantissa = 1 + (23
                                            // bits)/2^23. For example, exponentHigh 63, second byte 128
                                            // and the rest 0 give 2^0 * 1 = 1.0. The sign is
                                            // handled separately through signBit.
                                            latitude = Convert.ToSingle((1 + (mantissaHigh + (mantissaMid + (mantissaLow / 256)) / 256) / 128) * (Math.Pow(2, ((exponentHigh * 2) + (exponentLow / 128) - 127))));
                                            // The decoded float is divided by one million, e.g.
                                            // 45300000 becomes 45.3.
                                            latitude = latitude / 1000000;
                                            if (formatOut == 1)
                                            {
                                                // With formatOut 1, latitude is written as 2 degree
                                                // digits, 6 digits of fraction and one hemisphere
                                                // letter, so it fills recordText 20-28. For example,
                                                // 45.301234 becomes "45301234N", and the write step
                                                // shows it as "4530.1234,N".
                                                degrees = Convert.ToInt16(Math.Floor(Math.Abs(latitude)));

                                                recordText = recordText + degrees.ToString("00");

                                                // The fraction is the decimal part times one
                                                // million, floored, so 45.3 gives about 300000, and
                                                // the digits read about '45300000'.
                                                fraction = Convert.ToInt32(Math.Floor((Math.Abs(latitude) - degrees) * 1000000));

                                                recordText = recordText + fraction.ToString("000000");

                                                // An exact zero gets '0' in place of the hemisphere
                                                // letter, which keeps the field one character wide.
                                                if ((degrees == 0) && (fraction == 0))
                                                {
                                                    recordText = recordText + '0';
                                                }
                                                else
                                                {
                                                    if (signBit == 128)
                                                    {
                                                        recordText = recordText + 'S';
                                                    }
                                                    if (signBit == 0)
                                                    {
                                                        recordText = recordText + 'N';
                                                    }
                                                }
                                            }
                                            if (formatOut == 2)
                                            {
                                                // Convert.ToInt32 rounds, so any latitude up to 0.5
                                                // gets '0' in place of a sign. The field stays one
                                                // character wide either way.
                                                if (Convert.ToInt32(latitude) == 0)
                                                {
                                                    recordText = recordText + "0";
                                                }
                                                else
                                                {
                                                    if (signBit == 128)
                                                    {
                                                        recordText = recordText + "-";
                                                    }
                                                    if (signBit == 0)
                                                    {
                                                        recordText = recordText + "+";
                                                    }
                                                }

                                                // With formatOut 2, latitude is a sign plus 2 + 6
                                                // digits (recordText 20-28). The write step puts the decimal
                                                // point after the third character.
                                                degrees = Convert.ToInt16(Math.Floor(Math.Abs(latitude)));
                                                recordText = recordText + degrees.ToString("00");
                                                // Here the decimal part is multiplied by 100 and
                                                // divided by 60, so a decimal part of 0.30 becomes
                                                // 0.5 and is written as about 500000. The degree
                                                // digits are not changed.
                                                latitude = ((Math.Abs(latitude) - degrees) * 100) / 60;
                                                latitude = latitude * 1000000;
                                                fraction = Convert.ToInt32(Math.Floor(latitude));

                                                recordText = recordText + fraction.ToString("000000");
                                            }
                                            break;
                                        case 13:
                                            // Bytes 13 to 16 hold longitude, rebuilt the same way
                                            // as latitude.
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            // The longitude bytes are decoded the same way as
                                            // latitude bytes 9-12, and the sign bit again sets
                                            // signBit.
                                            exponentHigh = (Convert.ToByte(row[j])) & 127;
                                            signBit = Convert.ToByte((Convert.ToByte(row[j])) & 128);
                                            break;
                                        case 14:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            exponentLow = (Convert.ToByte(row[j])) & 128;
                                            mantissaHigh = (Convert.ToByte(row[j])) & 127;
                                            break;
                                        case 15:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            mantissaMid = (Convert.ToByte(row[j]));
                                            break;
                                        case 16:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            mantissaLow = (Convert.ToByte(row[j]));
                                            // This is the same float rebuild as for latitude,
                                            // applied to bytes 13 to 16 and then divided by one
                                            // million.
                                            longitude = Convert.ToSingle((1 + (mantissaHigh + (mantissaMid + (mantissaLow / 256)) / 256) / 128) * (Math.Pow(2, ((exponentHigh * 2) + (exponentLow / 128) - 127))));
                                            longitude = longitude / 1000000;
                                            if (formatOut == 1)
                                            {
                                                degrees = Convert.ToInt16(Math.Floor(Math.Abs(longitude)));
                                                // Longitude degrees are three digits wide, so the
                                                // formatOut 1 field is 3 + 6 + 1 letter = ten
                                                // characters (recordText 29-38). For example, 120.5 E
                                                // becomes "120500000E".
                                                recordText = recordText + degrees.ToString("000");
                                                fraction = Convert.ToInt32(Math.Floor((Math.Abs(longitude) - degrees) * 1000000));
                                                recordText = recordText + fraction.ToString("000000");

                                                // A zero longitude gets '0' in place of W or E,
                                                // which keeps the width at ten characters.
                                                if ((degrees == 0) && (fraction == 0))
                                                {
                                                    recordText = recordText + '0';
                                                }
                                                else
                                                {

                                                    if (signBit == 128)
                                                    {
                                                        recordText = recordText + 'W';
                                                    }
                                                    if (signBit == 0)
                                                    {
                                                        recordText = recordText + 'E';
                                                    }
                                                }
                                            }
                                            if (formatOut == 2)
                                            {

                                                // As for latitude, a longitude up to 0.5 gets '0' in
                                                // place of a sign.
                                                if (Convert.ToInt32(longitude) == 0)
                                                {
                                                    recordText = recordText + "0";
                                                }
                                                else
                                                {
                                                    if (signBit == 128)
                                                    {
                                                        recordText = recordText + "-";
                                                    }
                                                    if (signBit == 0)
                                                    {
                                                        recordText = recordText + "+";
                                                    }
                                                }
                                                degrees = Convert.ToInt16(Math.Floor(Math.Abs(longitude)));
                                                // With formatOut 2, longitude is a sign plus 3 + 6
                                                // digits (recordText 29-38). Keeping this width is what
                                                // makes the fixed slices at the write step line up.
                                                recordText = recordText + degrees.ToString("000");
                                                longitude = ((Math.Abs(longitude) - degrees) * 100) / 60;
                                                longitude = longitude * 1000000;
                                                fraction = Convert.ToInt32(Math.Floor(longitude));
                                                recordText = recordText + fraction.ToString("000000");
                                            }
                                            break;
                                        case 17:
                                            // The same 255-to-0 rule covers the three small fields
                                            // that follow.
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            // Fields 17-19 are written zero-padded to 3, 2 and 3
                                            // digits (recordText 39-41, 42-43, 44-46).
                                            recordText = recordText + Convert.ToByte(row[j]).ToString("000");
                                            break;
                                        case 18:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            // Two digits here, e.g. 5 gives '05'.
                                            recordText = recordText + Convert.ToByte(row[j]).ToString("00");
                                            break;
                                        case 19:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            recordText = recordText + Convert.ToByte(row[j]).ToString("000");
                                            break;
                                        case 20:
                                            if (((Convert.ToByte(row[j])) == 255) && (type != "2"))
                                            {
                                                row[j] = 0;
                                            }
                                            // This last field is written unpadded. The write step
                                            // takes only one character (recordText 47), so a value of 10
                                            // or more is cut to its first digit.
                                            recordText = recordText + Convert.ToByte(row[j]).ToString();
                                            break;
                                    }
                                }
                                catch (Exception)
                                {
                                    // On any error inside a field, recordText is cleared and j and r are
                                    // set to 31. The increments below then wrap both to 0, so
                                    // decoding moves to the next row and starts a fresh record.
                                    recordText = "";
                                    lastLine = "";
                                    j = 31;
                                    r = 31;
                                    streamWriter.Write("Data Error\r\n");
                                }
                                // Fields 21 to 31 have no case of their own. Their bytes still go
                                // through Convert.ToByte, but they only advance the counters.
                                j += 1;
                                // When j wraps to 0, the next row of values is loaded. When there
                                // is no next row, the conversion ends after this field: a complete
                                // record is still written, a record only partly read is not.
                                j = j % 32; 
                                if (j == 0)
                                {
                                    rowIndex += 1;
                                    // Reaching the last row ends both loops. The check for a
                                    // finished record below still runs for this field.
                                    if(rowIndex == rows.Count)//end reading
                                    {
                                        breakout = true;
                                    }
                                    else row = (int[])rows[rowIndex];
                                }
                                r += 1;
                                r %= 32;
                                if (r == 0)
                                {
                                    // A record is written only when r has wrapped to 0 after field
                                    // 31. An empty recordText means the record failed or was cut short.
                                    if (recordText != "")
                                    {
                                        // The time is rebuilt with myCal from the first nine
                                        // characters: the year plus 2000, the day of year added as
                                        // days minus one, then the hour.
                                        DateTime fixDate = new DateTime(Convert.ToInt16(recordText.Substring(0, 2)) + 2000, 1, 1, myCal);
                                        fixDate = myCal.AddDays(fixDate, Convert.ToInt16(recordText.Substring(2, 3)) - 1);
                                        fixDate = myCal.AddHours(fixDate, Convert.ToInt16(recordText.Substring(5, 2)));
                                        // The hour is moved by minus the GMT offset from the
                                        // dialog, so year, day of year and hour can all change,
                                        // e.g. day 001 hour 02 with offset 5 becomes the previous
                                        // year's last day at hour 21. The minute still comes from
                                        // the unshifted recordText.
                                        fixDate = myCal.AddHours(fixDate, myGMTOffset * -1);
                                        // lastLine is reused as a seven-character yyDDDHH buffer
                                        // that holds the shifted date.
                                        lastLine = fixDate.ToString("yy");

                                        lastLine = lastLine + fixDate.DayOfYear.ToString("000");

                                        lastLine = lastLine + fixDate.Hour.ToString("00");
                                        
                                        String line = "";
                                        // A type '0' record leaves line empty, so nothing is
                                        // written for it, not even Data Error.
                                        if (type != "0") 
                                        {
                                            
                                            // A well-formed record makes recordText exactly 48 characters
                                            // (0-47). Anything shorter than 46 is written as "Data
                                            // Error".
                                            if (recordText.Length > 45)
                                            {
                                                //year
                                                line = line + lastLine.Substring(0, 2) + ',';
                                                //day of year
                                                line = line + lastLine.Substring(2, 3) + ',';
                                                //hour
                                                line = line + lastLine.Substring(5, 2) + ',';
                                                // Minute, type, the two-digit field, the signed
                                                // field and the block number are copied from recordText
                                                // without change.
                                                line = line + recordText.Substring(7, 2) + ',';
                                                line = line + recordText.Substring(9, 1) + ',';
                                                line = line + recordText.Substring(10, 2) + ',';
                                                line = line + recordText.Substring(12, 3) + ',';
                                                line = line + recordText.Substring(15, 5) + ',';
                                                if (formatOut == 1)//accept DM lat from gps
                                                {
                                                    line = line + recordText.Substring(20, 4) + '.' + recordText.Substring(24, 4) + ',';
                                                    line = line + recordText.Substring(28, 1) + ',';
                                                    line = line + recordText.Substring(29, 5) + '.' + recordText.Substring(34, 4) + ',';
                                                    line = line + recordText.Substring(38, 1) + ',';
                                                }
                                                if (formatOut == 2)//accept degrees lat from gps
                                                {
                                                    // With formatOut 2, '+45500000' is written as
                                                    // '+45.500000' and '+120500000' as '+120.500000'.
                                                    // With any other formatOut neither coordinate is
                                                    // added, so the record stays shorter than 46
                                                    // characters and goes to Data Error.
                                                    line = line + recordText.Substring(20, 3) + '.' + recordText.Substring(23, 6) + ',';
                                                    line = line + recordText.Substring(29, 4) + '.' + recordText.Substring(33, 6) + ',';
                                                }
                                                // HDOP is the three-digit field 17 read with one
                                                // decimal place, e.g. '012' becomes '01.2'.
                                                line = line + recordText.Substring(39, 2) + '.' + recordText.Substring(41, 1) + ',';
                                                //write num sats field
                                                line = line + recordText.Substring(42, 2) + ',';
                                                //write fix time field
                                                line = line + recordText.Substring(44, 3) + ',';
                                                line = line + recordText.Substring(47, 1) + "\r\n";
                                            }
                                            else
                                            {
                                                line = "Data Error\r\n";
                                            }
                                        }
                                        // One line is written per finished record, built from the
                                        // shifted date and the fixed slices.
                                        streamWriter.Write(line);
                                        // recordText is cleared so that the next record starts
                                        // empty before the date step appends to it.
                                        recordText = "";
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception outside a single field, such as a bad date in recordText, is
                            // written as "Data Error" for that record, and the loop goes on with
                            // the next one.
                            streamWriter.Write("Data Error\r\n");
                        }
                    }
                }
                // The message appears once, after the using block has closed the writer, however
                // many Data Error lines were written.
                MessageBox.Show("File Conversion Finished. Resulting file has a filename beginning with the word OUTPUT.", "Done");
            }
        }
    }
}
