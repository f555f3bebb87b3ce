/*
 * Programs an Iridium GPS collar over a serial port when the programming button is clicked. It
 * writes default options to GpsProgram.xml and shows FormGpsStep1; only a Yes result starts
 * talking to a collar. Each pass of the while (programAgain) loop opens the port and sends "HHH"
 * until the collar answers. It then reads the collar ID and frequency, reloads the options file,
 * waits for a 254 byte, sends the option record, and checks the collar's echo field by field. For
 * GeoFencing it also uploads the polygons, then sends the UTC clock and "T" and records the collar
 * with writeCollarxmlFile. The locals returner, ack and programAgain carry the state between these
 * stages.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using System.IO.Ports;  // serial port functions
using System.Xml;  // xmltextwriter needed to write
using Microsoft.Win32;

namespace GARTEZO
{
	public partial class MainMenu : System.Windows.Forms.Form
	{
		//Programmer gpsCollar button programming device for GPS Store versions
		private void ProgramGpsCollar_Click(object sender, System.EventArgs e)
		{
			#region Iridium
			//If Iridium collar programming function here
			//Regardless of model, this is the programming function fired from the iridium programming button
			if ((ProductModel.Text == "Iridium G2110E2") ||
				(ProductModel.Text == "Iridium G2110E2H") ||
				(ProductModel.Text == "Iridium G5-2DH") ||
				(ProductModel.Text == "Iridium G5-2D") ||
				(ProductModel.Text == "Iridium G5-D") ||
				(ProductModel.Text == "Iridium G5-2A") ||
				(ProductModel.Text == "Iridium G5-L2A") ||
				(ProductModel.Text == "Iridium G5-LD") ||
				(ProductModel.Text == "Iridium G5-LC") ||
				(ProductModel.Text == "Iridium G5-T2A") ||
				(ProductModel.Text == "Iridium G5M-2D") ||
				(ProductModel.Text == "Iridium G5M-D") ||
				(ProductModel.Text == "Iridium G5M-2A"))
			{
				// Only the thirteen model strings tested above reach this block; with any other
				// ProductModel text the click does nothing, because the method body is this single
				// if.
				SerialPort collar;
				// returner is both a retry counter and a result code. Values below 10 count
				// timed-out reads, and 10 to 15 name how a wait loop ended. During the echo check
				// it also holds the raw bytes read from the collar.
				int returner = 0;
				int collarInt, jdate;
				string echo;
				string collarId = "";
				string collarFrequency = "";
				// ack becomes true when the collar reports a good flash erase, is cleared before
				// the echo checks, and is set again only when the whole echo matches. Once set
				// after the echo, it is the sole gate for sending the clock.
				bool ack = false;
				string fixTimeLimitCode = "";
				int vhfOnHour = 0;
				int gmtOffset = 0;
				string vhfOnHourText = "";
				string vhfOffHourText = "";
				int vhfOffHour = 0;
				System.DateTime date;
				// Only the first four bytes (one polygon point) or the first five (the clock) are
				// filled and written at a time.
				byte[] buffer = new byte[64];
				int returnVal;
				string satelliteTransmitInterval = "000";
				string mortalityTime = "00";
				string mortalitySetting = "0";
				string activity = "1";
				string breakOffOnLowBattery = "0";
				string fixScheduleCount = "1";
				string eventType = "None";
				string sched1StartDay = "000";
				string sched2StartDay = "000";
				string sched3StartDay = "000";
				string sched1FirstFix = "00";
				string sched1FixInterval = "00";
				string sched1LastFix = "00";
				string sched2FirstFix = "00";
				string sched2FixInterval = "00";
				string sched2LastFix = "00";
				string sched3FirstFix = "00";
				string sched3FixInterval = "00";
				string sched3LastFix = "00";
				string alternateFixIntervalMinutes = "000";
				string durationAlternateFixIntervalHours = "00";
				// Starts true so the loop body runs once; the loop sets it false at the top of
				// each pass.
				bool programAgain = true;

				// With no port chosen the user is told so, and nothing else happens.
				if (SerPort.Text == "")
				{
					MessageBox.Show("Choose a Serial Port to use!", "Choose Port");
				}
				if (SerPort.Text != "")
				{
					//Create an XML file to store CollarOptions Settings
					xtw = new XmlTextWriter(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsProgram.xml", null);
					// Constructing the writer on this path creates or overwrites GpsProgram.xml,
					// so every click starts from these defaults. The options are later read back
					// by child position, not by name, so this element order must not change.
					xtw.WriteStartDocument();
					xtw.WriteStartElement("ProgramOptions");
					xtw.WriteStartElement("Options");
					// "None" matches none of the terrain cases below, so with this value the fix
					// time limit code stays at its default "78".
					xtw.WriteElementString("Terrain", "None");
					xtw.WriteElementString("TimeZone", "None");
					xtw.WriteElementString("VhfTimeOn", "00:00");
					xtw.WriteElementString("VhfTimeOff", "00:00");
					xtw.WriteElementString("Mortality", "No");
					xtw.WriteElementString("Frequency", "000.000");
					xtw.WriteElementString("Activity", "Entire time between fixes");
					xtw.WriteElementString("BreakOffCollarAutomaticallyOnLowBattery", "Yes");
					// CollarID and ProductModel are copied from the form; the ChildNodes reads
					// below skip them.
					xtw.WriteElementString("CollarID", gpsCollarID.Text);
					xtw.WriteElementString("SatelliteTransmitInterval", "000");				//also known as TS
					xtw.WriteElementString("MortalityTime", "00");							//also known as TM
					xtw.WriteElementString("ProductModel", ProductModel.Text);

					// The default is a single schedule starting on day 001 with fixes from hour 00
					// to 23 every 01 hour. The second and third schedules are all zeros.
					xtw.WriteElementString("FixSchedules", "1");
					xtw.WriteElementString("FirstSchedJDayStart", "001");
					xtw.WriteElementString("FirstSchedFirstFix", "00");
					xtw.WriteElementString("FirstSchedFixInterval", "01");
					xtw.WriteElementString("FirstSchedLastFix", "23");

					xtw.WriteElementString("SecondSchedJDayStart", "000");
					xtw.WriteElementString("SecondSchedFirstFix", "00");
					xtw.WriteElementString("SecondSchedFixInterval", "00");
					xtw.WriteElementString("SecondSchedLastFix", "00");

					xtw.WriteElementString("ThirdSchedJDayStart", "000");
					xtw.WriteElementString("ThirdSchedFirstFix", "00");
					xtw.WriteElementString("ThirdSchedFixInterval", "00");
					xtw.WriteElementString("ThirdSchedLastFix", "00");

					xtw.WriteElementString("Event", "None");
					xtw.WriteElementString("AlternateFixIntervalMinutes", "000");
					xtw.WriteElementString("DurationAlternateFixIntervalHours", "00");

					xtw.WriteEndElement(); //Options
					xtw.WriteEndElement(); //ProgramOptions

					xtw.WriteEndDocument();
					// The options are complete on disk only after Flush and Close, and the
					// XmlDocument.Load calls later in this method read them from there.
					xtw.Flush();
					xtw.Close();

					// Only the DialogResult of this form is used below.
					Form FrmData = new FormGpsStep1(this.gpsCollarID.Text, this.ProductModel.Text);

					// The main form stays hidden while the modal dialog is open; every result path
					// shows it again, Yes through the loop below.
					this.Visible = false;

					// Show FrmData as a modal dialog and determine its DialogResult.
					FrmData.ShowDialog();
					// OK, No and Cancel (the window's close button) just show this form again.
					// Only Yes goes on to talk to a collar.
					if (FrmData.DialogResult == DialogResult.OK || FrmData.DialogResult == DialogResult.Cancel)
					{
						this.Visible = true;
						FrmData.Dispose();
					}
					if (FrmData.DialogResult == DialogResult.No)
					{
						this.Visible = true;
						FrmData.Dispose();
					}
					if (FrmData.DialogResult == DialogResult.Yes)
					{
						// The dialog is disposed before any port work, since only its result was
						// needed.
						FrmData.Dispose();
						// Each pass through this loop is one whole attempt on one collar. It
						// repeats only when a later step sets programAgain back to true, which happens
						// when the user answers Yes on FrmTryAgain or frmMoreCollars.
						while (programAgain)
						{
							// Cleared at once so that this attempt is the last unless a
							// FrmTryAgain or frmMoreCollars answer of Yes sets it again.
							programAgain = false;
							this.Visible = true; //need to bring the mainmenu window to the user when the collar program works

							// Resets the progress bar to state 1 at the start of every attempt;
							// the clock and polygon failure paths set state 2.
							ModifyProgressBarColor.SetState(progressBar.ProgressBar, 1);

							// A new SerialPort object is made for each attempt at 57600 baud, with
							// the other line settings left at SerialPort defaults.
							collar = new SerialPort(this.SerPort.Text, 57600);
							// With 1500 ms per handshake read and ten allowed timeouts, an
							// unanswered collar is waited on for about 15 seconds.
							collar.ReadTimeout = 1500;
							collar.WriteTimeout = 100;
							// DTR and RTS are held low and flow control is off, so the collar is
							// driven only by the bytes written.
							collar.DtrEnable = false;
							collar.RtsEnable = false;
							collar.Handshake = Handshake.None;
							this.status.Visible = true;
							this.progressBar.Value = 0;
							// PortOpened is given the unopened port; on false the status panel is
							// hidden and the click ends without a retry offer.
							if (!PortOpened(collar))
							{
								this.status.Visible = false;
								return;
							}
							// The loop runs until returner reaches 10 or more, either through ten
							// timeouts or through one of the result codes 11 to 15.
							returner = 0;
							while (returner < 10)
							{
								try
								{
									// DoEvents lets the form handle clicks inside this loop; that
									// is how the status panel can be closed and seen below as not
									// visible.
									Application.DoEvents();
									// Hiding the status panel by closing it is how the user
									// aborts. 14 leaves the loop, and its result branch only
									// closes the port.
									if (!this.status.Visible)
									{
										returner = 14;
									} //user hit the visible X to close the window and abort everything

									// Even after an abort has set 14, this write and read still
									// run. If the read then times out, the catch adds 1 and gives
									// 15, the only way 15 arises.
									collar.Write("HHH");
									collarInt = collar.ReadChar();

									// 70 is 'F', which this code treats as a wrong port. 83 is
									// 'S', which leads on to the ID reads. 65 is 'A', which means
									// the collar already holds data. 14 ends the loop, and its
									// result branch below only closes the port.
									if (collarInt == 70)
									{
										//wrong serial port chosen
										MessageBox.Show("Check the Serial Port Selection.", "Wrong Serial Port");
										returner = 14;
									}

									if (collarInt == 83)
									{
										// Any output still queued for the port is dropped before
										// the identification reads.
										collar.DiscardOutBuffer();
										//will take time for the vhf write if on before response

										collar.ReadTimeout = 10000;
										// From here every read and write waits up to 10 s, and
										// this stays in force for the flash wait, the record
										// upload, the echo checks and the clock.
										collar.WriteTimeout = 10000;
										this.labelProgress.Text = "Getting Gps Collar Identification!";
										this.labelProgress.Visible = true;
										this.progressBar.Visible = true;
										this.Refresh();
										// Steps the bar and wraps it to 0 at 100, so it cycles
										// while waiting rather than showing real progress.
										if (this.progressBar.Value < 100)
											progressBar.PerformStep();
										if (this.progressBar.Value >= 100)
											this.progressBar.Value = 0;

										// The options file is reloaded on each attempt, so it must
										// still have the element order written at the top of the
										// click.
										XmlDocument xmlDoc = new XmlDocument();
										xmlDoc.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsProgram.xml");
										// Index 2 is VhfTimeOn, and its first two characters are
										// taken as the hour, so the default "00:00" gives 0.
										vhfOnHour = System.Convert.ToInt16(xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[2].ChildNodes[0].Value.Substring(0, 2));
										// The VhfTimeOff hour, taken from the first two
										// characters, so "18:00" gives 18. Together with
										// vhfOnHour it sets the beep window reported at
										// the end.
										vhfOffHour = System.Convert.ToInt16(xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[3].ChildNodes[0].Value.Substring(0, 2));
										// Index 4 holds the Mortality text, which is mapped to a
										// one-digit code when the record is written.
										mortalitySetting = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[4].ChildNodes[0].Value;
										activity = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[6].ChildNodes[0].Value;
										breakOffOnLowBattery = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[7].ChildNodes[0].Value;
										// Index 9 is SatelliteTransmitInterval and 10 is
										// MortalityTime. Indices 1, 5, 8 and 11 (TimeZone,
										// Frequency, CollarID, ProductModel) are not read.
										satelliteTransmitInterval = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[9].ChildNodes[0].Value;
										mortalityTime = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[10].ChildNodes[0].Value;
										// Indices 12 to 24 are the schedule count followed by four
										// fields for each of the three schedules, in the order
										// written at the top of the click.
										fixScheduleCount = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[12].ChildNodes[0].Value;
										sched1StartDay = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[13].ChildNodes[0].Value;
										sched1FirstFix = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[14].ChildNodes[0].Value;
										sched1FixInterval = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[15].ChildNodes[0].Value;
										sched1LastFix = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[16].ChildNodes[0].Value;
										sched2StartDay = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[17].ChildNodes[0].Value;
										sched2FirstFix = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[18].ChildNodes[0].Value;
										sched2FixInterval = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[19].ChildNodes[0].Value;
										sched2LastFix = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[20].ChildNodes[0].Value;
										sched3StartDay = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[21].ChildNodes[0].Value;
										sched3FirstFix = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[22].ChildNodes[0].Value;
										sched3FixInterval = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[23].ChildNodes[0].Value;
										sched3LastFix = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[24].ChildNodes[0].Value;
										// Indices 25 to 27 are the event type and its two values;
										// their meaning depends on the event type when the record
										// is built.
										eventType = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[25].ChildNodes[0].Value;
										alternateFixIntervalMinutes = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value;
										durationAlternateFixIntervalHours = xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[27].ChildNodes[0].Value;

										// "78" is kept for any terrain text not listed in the
										// switch, including the default "None".
										fixTimeLimitCode = "78";
										switch (xmlDoc.DocumentElement.ChildNodes[0].ChildNodes[0].ChildNodes[0].Value)
										{
											case "OpenField/LowBrush":
												fixTimeLimitCode = "3C";
												break;
											case "Forest":
												fixTimeLimitCode = "78";
												break;
											case "HeavyCanopy":
												fixTimeLimitCode = "B4";
												break;
										}
										// Both hours become two-digit text, so 6 gives "06"; these
										// strings are both sent and compared with the echo.
										vhfOffHourText = vhfOffHour.ToString("00");
										vhfOnHourText = vhfOnHour.ToString("00");

										try
										{
											// Each of the six ID characters is turned into a
											// number by subtracting 48, so a digit gives its
											// value; '0','1','2','3','4','5' builds "012345". A
											// non-digit gives other text, for example 'A' gives
											// "17".
											collarId = System.Convert.ToString((collar.ReadChar()) - 48);
											collarId = collarId + System.Convert.ToString((collar.ReadChar()) - 48);
											collarId = collarId + System.Convert.ToString((collar.ReadChar()) - 48);
											collarId = collarId + System.Convert.ToString((collar.ReadChar()) - 48);
											collarId = collarId + System.Convert.ToString((collar.ReadChar()) - 48);
											collarId = collarId + System.Convert.ToString((collar.ReadChar()) - 48);
										}
										catch (TimeoutException)
										{
											// A timeout while reading the ID sets result 13.
											returner = 13;
										}

										try
										{
											// The six frequency characters are read the same way
											// as the ID.
											collarFrequency = System.Convert.ToString((collar.ReadChar()) - 48);
											collarFrequency = collarFrequency + System.Convert.ToString((collar.ReadChar()) - 48);
											collarFrequency = collarFrequency + System.Convert.ToString((collar.ReadChar()) - 48);
											collarFrequency = collarFrequency + System.Convert.ToString((collar.ReadChar()) - 48);
											collarFrequency = collarFrequency + System.Convert.ToString((collar.ReadChar()) - 48);
											collarFrequency = collarFrequency + System.Convert.ToString((collar.ReadChar()) - 48);
											// 11 ends the handshake loop and leads to the upload
											// stage.
											returner = 11;
										}
										catch (TimeoutException)
										{
											returner = 13;
										}
									}

									if (collarInt == 65)
									{
										// 12 ends the loop and leads to the "data stored" message;
										// nothing is written to the collar.
										returner = 12;
									}
								}
								catch (TimeoutException) // come here if there is no response - try again
								{
									// Only timeouts count toward the limit of 10.
									returner = returner + 1;

									//continue and try it again...
									this.labelProgress.Text = "Swipe magnet to begin.";
									this.labelProgress.Visible = true;
									this.progressBar.Visible = true;
									this.Refresh();

									if (this.progressBar.Value < 100)
										this.progressBar.PerformStep();
									if (this.progressBar.Value >= 100)
										this.progressBar.Value = 0;
								}
							}

							//Program here
							if (returner == 10) // there is no response from the gps collar
							{
								this.labelProgress.Text = "";
								this.status.Visible = false;
								MessageBox.Show("No Response from GPS Collar!", "Communication Error");
								// Answering Yes here sets programAgain, and the outer loop then
								// starts over with a new SerialPort object.
								Form tryAgain = new FrmTryAgain();
								tryAgain.ShowDialog();
								if (tryAgain.DialogResult == DialogResult.Yes)
								{
									programAgain = true;
								}
								collar.Close();
							}

							if (returner == 14) // wrong serial port, or aborted with another reply
							{
								collar.Close();
							}

							// As traced above, 15 is reached only after an abort request whose
							// next read timed out.
							if (returner == 15) // there is no response from the GPS Sat
							{
								MessageBox.Show("Communication Attempt Ended", "Aborting Attempt");
								Form tryAgain = new FrmTryAgain();
								tryAgain.ShowDialog();
								if (tryAgain.DialogResult == DialogResult.Yes)
								{
									programAgain = true;
								}
								collar.Close();
							}

							if (returner == 12) // data on collar
							{
								this.labelProgress.Text = "";
								this.status.Visible = false;
								MessageBox.Show("GPS Collar has data stored. Please erase the Collar before programming!", "Data Stored");
								Form tryAgain = new FrmTryAgain();
								tryAgain.ShowDialog();
								if (tryAgain.DialogResult == DialogResult.Yes)
								{
									programAgain = true;
								}
								collar.Close();
							}
							// Result 13 comes from a timeout while reading the ID or the
							// frequency.
							if (returner == 13)
							{
								this.labelProgress.Text = "";
								this.status.Visible = false;
								MessageBox.Show("Error Getting GPS Collar Identification!", "Error");
								Form tryAgain = new FrmTryAgain();
								tryAgain.ShowDialog();
								if (tryAgain.DialogResult == DialogResult.Yes)
								{
									programAgain = true;
								}
								collar.Close();
							}

							if (returner == 11)
							{
								// This copy of the options file is handed to writeCollarxmlFile
								// once programming succeeds.
								XmlDocument xmlProgramDoc = new XmlDocument();
								xmlProgramDoc.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsProgram.xml");

								this.labelProgress.Text = "Preparing Upload to GPS Collar " + collarId;
								this.labelProgress.Visible = true;
								this.progressBar.Visible = true;
								this.Refresh();
								if (this.progressBar.Value < 100)
									this.progressBar.PerformStep();
								if (this.progressBar.Value >= 100)
									this.progressBar.Value = 0;
								// The counter is reused for the flash wait; each timeout now lasts
								// 10 s, so up to about 100 s are spent waiting for 254.
								returner = 0;
								while (returner < 10) // there is no response from the gps sat - data on sat, do not write
								{
									try
									{
										// Bytes other than 254 are read and ignored without adding
										// to the count, so only timeouts or other errors end the
										// wait early.
										collarInt = collar.ReadByte();
										if (collarInt == 254)// response for flash is good and direction
										{
											ack = true;
											returner = 11;
										}
									}
									catch
									{
										// This catch takes any exception, not just timeouts, and
										// counts it as one failed read.
										returner = returner + 1;
									}
								}
								// Ten failed reads mean the collar never reported the erase as
								// done.
								if (returner == 10)
								{
									ack = false;
									this.labelProgress.Text = "";
									this.status.Visible = false;
									MessageBox.Show("Error on Flash Erase. If you have fawns running put on their magnets, they will interfere with your programming.", "Error");
									Form tryAgain = new FrmTryAgain();
									tryAgain.ShowDialog();
									if (tryAgain.DialogResult == DialogResult.Yes)
									{
										programAgain = true;
									}
									collar.Close();
								}
								if (returner == 11)
								{
									if (ack) // there is a response
									{
										try
										{
											// The write order below is the record layout the
											// collar expects, and it is echoed back field by field
											// in the same order. The resend block below and the
											// echo checks must be kept in step with it.
											echo = "";
											// The "A" starts the record, and the fields follow at
											// fixed widths. With the default options the rest is
											// 51 characters: hours 2+2, time limit 2, offset 2,
											// three flags 1+1+1, transmit interval 3, mortality
											// time 1, schedule count 1, three schedules of 10, and
											// the event field 5.
											collar.Write("A");
											collar.Write(vhfOnHourText);
											collar.Write(vhfOffHourText);
											collar.Write(fixTimeLimitCode);    // fix time limit
											// gmtOffset is never changed from 0 here, so
											// this always sends "0" followed by "0". The echo
											// check further down reads two digits for the same
											// reason.
											if (gmtOffset < 10) // need to place 0 in front for byte conversion after is read
											{
												collar.Write("0");
											}

											collar.Write(System.Convert.ToString(gmtOffset));

											// Only the exact text "15 minutes prior to fix" gives
											// "1"; the default "Entire time between fixes" and
											// anything else give "0".
											if (activity == "15 minutes prior to fix")
											{
												activity = "1";
											}
											else
											{
												activity = "0";
											}
											collar.Write(activity); // activity

											//4 bits on / off when parsed out
											//Yes fast = 10
											//Yes slow = 01
											//No = 00
											if (mortalitySetting == "No")
											{
												mortalitySetting = "0";
											}
											if (mortalitySetting == "Yes slow")
											{
												mortalitySetting = "1";
											}
											if (mortalitySetting == "Yes fast")
											{
												mortalitySetting = "2";
											}


											//this is the beep
											collar.Write(mortalitySetting); // beep


											// Only "No" gives "0"; the default "Yes" and any other
											// text give "1".
											if (breakOffOnLowBattery == "No")
											{
												breakOffOnLowBattery = "0";
											}
											else
											{
												breakOffOnLowBattery = "1";
											}
											collar.Write(breakOffOnLowBattery);

											// Sent as stored, so the default "000" takes three
											// characters, and the echo check later reads exactly
											// three.
											collar.Write(satelliteTransmitInterval); // phone schedule
											// Only these six values write a character; other text
											// adds nothing to the record.
											if (mortalityTime == "00")
											{
												collar.Write("0");
											}
											if (mortalityTime == "04")
											{
												collar.Write("4");
											}
											if (mortalityTime == "06")
											{
												collar.Write("6");
											}
											if (mortalityTime == "08")
											{
												collar.Write("8");
											}
											if (mortalityTime == "10")
											{
												collar.Write("A");
											}
											if (mortalityTime == "12")
											{
												collar.Write("C");
											}

											// The schedule count is sent as one character.
											collar.Write(fixScheduleCount); // number of fix schedules

											// Each fix schedule day value is padded with a
											// leading "0", so "001" goes out as "0001".
											collar.Write("0" + sched1StartDay);
											collar.Write(sched1FirstFix);
											collar.Write(sched1FixInterval);
											collar.Write(sched1LastFix);

											collar.Write("0" + sched2StartDay);
											collar.Write(sched2FirstFix);
											collar.Write(sched2FixInterval);
											collar.Write(sched2LastFix);

											collar.Write("0" + sched3StartDay);
											collar.Write(sched3FirstFix);
											collar.Write(sched3FixInterval);
											collar.Write(sched3LastFix);

											// Each event type sends five characters: "00000", or a
											// type digit, two minute characters and two more. With
											// Vit this assumes the duration text is two
											// characters.
											if (eventType == "None")
											{
												collar.Write("00000");
											}
											if (eventType == "Vit")
											{
												collar.Write("1");
												// Only the first two characters of the minutes are
												// sent, so "120" goes out as "12".
												collar.Write(alternateFixIntervalMinutes.Substring(0, 2));
												collar.Write(durationAlternateFixIntervalHours);
											}
											if (eventType == "GeoFencing")
											{
												collar.Write("5");
												collar.Write(alternateFixIntervalMinutes.Substring(0, 2));
												// For GeoFencing the duration field holds an alert
												// mode, which is sent as two flag characters.
												if (durationAlternateFixIntervalHours == "NoAlerts")
												{
													collar.Write("00");
												}
												if (durationAlternateFixIntervalHours == "AlertsEnteringPolygons")
												{
													collar.Write("10");
												}
												if (durationAlternateFixIntervalHours == "AlertsLeavingPolygons")
												{
													collar.Write("01");
												}
												if (durationAlternateFixIntervalHours == "AlertsForBoth")
												{
													collar.Write("11");
												}
											}

											// This first byte after the record is either 77, which
											// asks for a resend, or the first echoed digit of the
											// VHF on hour. It is reused by the echo check below.
											returner = collar.ReadByte(); // looking for the ack

											// The resend repeats the record without the leading
											// "A". The mapping blocks are re-run, but by then the
											// values are already codes, so activity and
											// break-off test their codes here.
											if (returner == 77) // programming error fixed by resending
											{
												// The resend starts straight with the hours, without
												// the "A". activity and breakOffOnLowBattery already
												// hold "0" or "1" here, so their tests only keep
												// those codes.
												collar.Write(vhfOnHourText);
												collar.Write(vhfOffHourText);
												collar.Write(fixTimeLimitCode);    // fix time limit
												if (gmtOffset < 10)
												{
													collar.Write("0");
												}
												collar.Write(System.Convert.ToString(gmtOffset));

												if (activity == "1")
												{
													activity = "1";
												}
												else
												{
													activity = "0";
												}
												collar.Write(activity);

												//4 bits on / off when parsed out
												//Yes fast = 10
												//Yes slow = 01
												//No = 00
												if (mortalitySetting == "No")
												{
													mortalitySetting = "0";
												}
												if (mortalitySetting == "Yes slow")
												{
													mortalitySetting = "1";
												}
												if (mortalitySetting == "Yes fast")
												{
													mortalitySetting = "2";
												}
												collar.Write(mortalitySetting);


												if (breakOffOnLowBattery == "0")
												{
													breakOffOnLowBattery = "0";
												}
												else
												{
													breakOffOnLowBattery = "1";
												}
												collar.Write(breakOffOnLowBattery);

												collar.Write(satelliteTransmitInterval);
												if (mortalityTime == "00")
												{
													collar.Write("0");
												}
												if (mortalityTime == "04")
												{
													collar.Write("4");
												}
												if (mortalityTime == "06")
												{
													collar.Write("6");
												}
												if (mortalityTime == "08")
												{
													collar.Write("8");
												}
												if (mortalityTime == "10")
												{
													collar.Write("A");
												}
												if (mortalityTime == "12")
												{
													collar.Write("C");
												}
												collar.Write(fixScheduleCount);

												collar.Write("0" + sched1StartDay);
												collar.Write(sched1FirstFix);
												collar.Write(sched1FixInterval);
												collar.Write(sched1LastFix);

												collar.Write("0" + sched2StartDay);
												collar.Write(sched2FirstFix);
												collar.Write(sched2FixInterval);
												collar.Write(sched2LastFix);

												collar.Write("0" + sched3StartDay);
												collar.Write(sched3FirstFix);
												collar.Write(sched3FixInterval);
												collar.Write(sched3LastFix);

												if (eventType == "None")
												{
													collar.Write("00000");
												}
												if (eventType == "Vit")
												{
													collar.Write("1");
													collar.Write(alternateFixIntervalMinutes.Substring(0, 2));
													collar.Write(durationAlternateFixIntervalHours);
												}
												if (eventType == "GeoFencing")
												{
													collar.Write("5");
													collar.Write(alternateFixIntervalMinutes.Substring(0, 2));
													if (durationAlternateFixIntervalHours == "NoAlerts")
													{
														collar.Write("00");
													}
													if (durationAlternateFixIntervalHours == "AlertsEnteringPolygons")
													{
														collar.Write("10");
													}
													if (durationAlternateFixIntervalHours == "AlertsLeavingPolygons")
													{
														collar.Write("01");
													}
													if (durationAlternateFixIntervalHours == "AlertsForBoth")
													{
														collar.Write("11");
													}
												}
												// The first byte of the echo, or another resend
												// request, is read the same way as after the first
												// send.
												returner = collar.ReadByte();
											}

											// Each echoed byte minus 48 is added as text, so bytes
											// '0' and '6' give "06" to compare with vhfOnHourText.
											echo = echo + System.Convert.ToString((returner - 48));
											returner = collar.ReadByte();
											echo = echo + System.Convert.ToString((returner - 48));

											// Only an echo that matches to its last field sets ack again.
											ack = false;
											if (echo == vhfOnHourText) //check for receipt of VHF on hour first
											{
												try
												{
													echo = "";
													returner = collar.ReadByte();
													echo = echo + System.Convert.ToString((returner - 48));
													returner = collar.ReadByte();
													echo = echo + System.Convert.ToString((returner - 48));
													if (echo == vhfOffHourText) //check for receipt of VHF off hour
													{
														try
														{
															echo = "";
															// The time limit comes back as two characters, each
															// minus 48. 'C' is 67, so "3C" echoes as "3" + "19"
															// = "319", and 'B' is 66, so "B4" gives "184". "78"
															// echoes as "78", so it needs no change.
															if (fixTimeLimitCode == "3C")
															{
																fixTimeLimitCode = "319";
															}
															if (fixTimeLimitCode == "B4")
															{
																fixTimeLimitCode = "184";
															}
															returner = collar.ReadByte();
															echo = echo + System.Convert.ToString((returner - 48));
															returner = collar.ReadByte();
															echo = echo + System.Convert.ToString((returner - 48));
															if (echo == fixTimeLimitCode) //check for receipt of fix time limit
															{
																try
																{
																	echo = "";
																	returner = collar.ReadByte();
																	echo = echo + System.Convert.ToString((returner - 48));
																	// A leading "0" is dropped so that the two echoed
																	// digits compare equal to gmtOffset written
																	// without padding. For 0 this means "00" becomes
																	// "0".
																	if (echo == "0")
																	{
																		echo = "";
																	}
																	returner = collar.ReadByte();
																	echo = echo + System.Convert.ToString((returner - 48));
																	if (echo == System.Convert.ToString(gmtOffset))
																	{
																		try
																		{
																			//check for activity, beep and break-off
																			echo = "";
																			// From here the echo is read with ReadChar; the
																			// digits are turned into text by the same minus-48
																			// step.
																			returner = collar.ReadChar();
																			echo = echo + System.Convert.ToString((returner - 48));
																			returner = collar.ReadChar();
																			echo = echo + System.Convert.ToString((returner - 48));
																			returner = collar.ReadChar();
																			echo = echo + System.Convert.ToString((returner - 48));
																			// Three single-digit flags are echoed together. For
																			// example, activity "1", beep "2" and break-off
																			// "0" must come back as "120".
																			if (echo == activity + mortalitySetting + breakOffOnLowBattery)
																			{
																				try
																				{
																					echo = "";
																					returner = collar.ReadChar();
																					echo = echo + System.Convert.ToString((returner - 48));
																					returner = collar.ReadChar();
																					echo = echo + System.Convert.ToString((returner - 48));
																					returner = collar.ReadChar();
																					echo = echo + System.Convert.ToString((returner - 48));

																					// The three echoed characters must equal the stored
																					// interval text, for example "000" with the
																					// defaults.
																					if (echo == satelliteTransmitInterval)
																					{
																						//check for receipt of satelliteTransmitInterval
																						try
																						{
																							echo = "";
																							// The codes 48, 52, 54, 56, 65 and 67 are the
																							// characters '0', '4', '6', '8', 'A' and 'C' that
																							// the mortality time mapping sends.
																							returner = collar.ReadChar();
																							//0, 4, 6, 8, 10 or 12
																							if (returner == 48 || returner == 52 || returner == 54 ||
																								returner == 56 || returner == 65 || returner == 67)
																							{
																								// For event types other than GeoFencing, the option
																								// upload is complete here.
																								ack = true;

																								if (eventType == "GeoFencing")
																								{
																									ack = false;
																									// For GeoFencing, ack is cleared again and is set
																									// only when the collar accepts the polygons.
																									XmlDocument xmlPolygonsDoc = new XmlDocument();
																									xmlPolygonsDoc.Load(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsPolygons.xml");
																									// A copy of the polygon file is kept under the
																									// collar's collarId before upload.
																									xmlPolygonsDoc.Save(@"C:\GarvaRio, Inc.\GPS\GPS_COLLAR_PROGRAMS\GpsPolygons" + collarId + ".xml");

																									// Ten polygons of 42 points each are sent as 4 bytes
																									// per point, 1680 bytes in all, and every point is
																									// sent even when it is "None".
																									for (int polygon = 0; polygon < 10; polygon++)
																									{
																										for (int point = 0; point < 42; point++)
																										{
																											try
																											{
																												// Points are read by position: child polygon of the
																												// root, then child point, then its text.
																												string polyCoordinates = xmlPolygonsDoc.DocumentElement.ChildNodes[polygon].ChildNodes[point].ChildNodes[0].Value;
																												Single coordinate;
																												if (polyCoordinates == "None")
																												{
																													coordinate = 0.0f;
																												}
																												else
																												{
																													// The text is split at the first '.', and the
																													// fraction is applied with the sign of the text
																													// ("-0.5" too). "-12.5" gives -12, then -12 - 5/10 = -12.5.
																													// "45.25" gives 45 + 25/100 = 45.25. A value with no
																													// '.' throws, which is not caught here.
																													coordinate = System.Convert.ToSingle(polyCoordinates.Substring(0, polyCoordinates.IndexOf(".")));
																													polyCoordinates = polyCoordinates.Substring(polyCoordinates.IndexOf(".") + 1, polyCoordinates.Length - polyCoordinates.IndexOf(".") - 1);
																													if (xmlPolygonsDoc.DocumentElement.ChildNodes[polygon].ChildNodes[point].ChildNodes[0].Value.StartsWith("-"))
																													{
																														coordinate = coordinate - System.Convert.ToSingle(polyCoordinates) / System.Convert.ToSingle(Math.Pow(10, polyCoordinates.Length));
																													}
																													else
																													{
																														coordinate = coordinate + System.Convert.ToSingle(polyCoordinates) / System.Convert.ToSingle(Math.Pow(10, polyCoordinates.Length));
																													}
																												}
																												// BitConverter gives the float's bytes in machine
																												// order, and they are written reversed; on a
																												// little-endian machine that puts the most
																												// significant byte first.
																												byte[] floatN = BitConverter.GetBytes(coordinate);
																												// A zero value, from "None" or from text such as
																												// "0.0", is sent as four 0xFF bytes instead of the
																												// float's bytes.
																												if (coordinate == 0)
																												{
																													buffer[0] = 0x00FF;
																													buffer[1] = 0x00FF;
																													buffer[2] = 0x00FF;
																													buffer[3] = 0x00FF;
																												}
																												else
																												{
																													buffer[0] = floatN[3];
																													buffer[1] = floatN[2];
																													buffer[2] = floatN[1];
																													buffer[3] = floatN[0];
																													// For the G2110E2 model only, two particular byte
																													// patterns are replaced by four bytes of 1 or four
																													// bytes of 2 before sending.
																													if (ProductModel.Text == "Iridium G2110E2" && floatN[0] == 227 && floatN[1] == 56)
																													{
																														if (floatN[2] == 222 && floatN[3] == 66)
																														{
																															buffer[0] = 1;
																															buffer[1] = 1;
																															buffer[2] = 1;
																															buffer[3] = 1;
																														}
																														if (floatN[2] == 94 && floatN[3] == 67)
																														{
																															buffer[0] = 2;
																															buffer[1] = 2;
																															buffer[2] = 2;
																															buffer[3] = 2;
																														}
																													}
																												}
																												// A write timeout here stops the upload through the
																												// catch below.
																												collar.Write(buffer, 0, 4);
																											}
																											catch (TimeoutException)
																											{
																												ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
																												ack = false;
																												MessageBox.Show("Error in Programming GPS Collar!", "Timeout Error");
																												// Setting both counters past their limits together
																												// with break ends both for loops. The port is
																												// closed, so the reply wait and its error message
																												// below are skipped and ack stays false.
																												point = 42;
																												polygon = 10;
																												Form tryAgain = new FrmTryAgain();
																												tryAgain.ShowDialog();
																												if (tryAgain.DialogResult == DialogResult.Yes)
																												{
																													programAgain = true;
																												}
																												collar.Close();
																												this.labelProgress.Text = "";
																												this.status.Visible = false;
																												break;
																											}
																										}
																									}

																									int readAttempts = 0;
																									returner = 0;

																									// At most two reads are made, 10 s each, and none
																									// after a timed-out upload closed the port. Any nonzero
																									// byte ends the wait. 53 ('5') means the polygons
																									// were accepted; 50 ('2'), any other byte or no reply
																									// means they were not.
																									while (readAttempts < 2 && collar.IsOpen) // there is no response from the gps sat - data on sat, do not write
																									{
																										try
																										{
																											// A zero byte does not end the wait; it uses up no
																											// attempt and is read past.
																											returner = collar.ReadByte();
																											if (returner > 0)// response for GEoFencing is good or bad
																											{
																												readAttempts = 2;
																											}
																										}
																										catch (TimeoutException)
																										{
																											readAttempts = readAttempts + 1;
																										}
																									}
																									if (returner == 53)// there is a response
																									{
																										ack = true;
																									}

																									// If the port was already closed by a timed-out
																									// upload, the user has been told, so no second
																									// message is shown.
																									if (returner != 53 && collar.IsOpen)// error on the polygons or no response
																									{
																										this.labelProgress.Text = "";
																										this.status.Visible = false;
																										MessageBox.Show("Error in programming gps collar, error on Polygons", "Error");
																										Form tryAgain = new FrmTryAgain();
																										tryAgain.ShowDialog();
																										if (tryAgain.DialogResult == DialogResult.Yes)
																										{
																											programAgain = true;
																										}
																										collar.Close();
																									}

																								}
																							}
																						}
																						catch (TimeoutException ex)// there is no response - try again
																						{
																							// This catch covers a timeout on the mortality time
																							// echo read; the polygon stage handles its own
																							// timeouts.
																							ack = false;
																							this.labelProgress.Text = "";
																							this.status.Visible = false;
																							MessageBox.Show("Error on Program Options", "Error");
																							collar.Close();
																							if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
																							{
																								// dialogdiagon is a form field that is set before
																								// Diagnostics_Click runs. Only if it is still true
																								// afterwards is it cleared and the loop left;
																								// otherwise the retry prompt follows.
																								dialogdiagon = true;
																								this.Diagnostics_Click(sender, e);
																								if (dialogdiagon)
																								{
																									dialogdiagon = false;
																									// This break leaves the while (programAgain) loop, so
																									// when the diagnostic runs, no retry is offered.
																									break;
																								}
																							}
																							Form tryAgain = new FrmTryAgain();
																							tryAgain.ShowDialog();
																							if (tryAgain.DialogResult == DialogResult.Yes)
																							{
																								programAgain = true;
																							}
																							Console.WriteLine(ex);
																						}
																					}
																				}
																				catch (TimeoutException ex) // there is no response - try again
																				{
																					// Reached on a timeout while reading the three
																					// transmit-interval echo characters.
																					ack = false;
																					this.labelProgress.Text = "";
																					this.status.Visible = false;
																					MessageBox.Show("Error on Program Options", "Error");
																					collar.Close();
																					if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
																					{
																						dialogdiagon = true;
																						this.Diagnostics_Click(sender, e);
																						if (dialogdiagon)
																						{
																							dialogdiagon = false;
																							break;
																						}
																					}
																					Form tryAgain = new FrmTryAgain();
																					tryAgain.ShowDialog();
																					if (tryAgain.DialogResult == DialogResult.Yes)
																					{
																						programAgain = true;
																					}
																					Console.WriteLine(ex);
																				}
																			}
																		}
																		catch (TimeoutException ex)
																		{
																			// Reached on a timeout while reading the activity,
																			// beep and break-off echo.
																			ack = false;
																			this.labelProgress.Text = "";
																			this.status.Visible = false;
																			MessageBox.Show("Error on Program Options", "Error");
																			collar.Close();
																			if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
																			{
																				dialogdiagon = true;
																				this.Diagnostics_Click(sender, e);
																				if (dialogdiagon)
																				{
																					dialogdiagon = false;
																					break;
																				}
																			}
																			Form tryAgain = new FrmTryAgain();
																			tryAgain.ShowDialog();
																			if (tryAgain.DialogResult == DialogResult.Yes)
																			{
																				programAgain = true;
																			}
																			Console.WriteLine(ex);
																		}
																	}
																}
																catch (TimeoutException ex)
																{
																	// Reached on a timeout while reading the two offset
																	// echo bytes.
																	ack = false;
																	this.labelProgress.Text = "";
																	this.status.Visible = false;
																	MessageBox.Show("Error on Program Options", "Error");
																	collar.Close();
																	if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
																	{
																		dialogdiagon = true;
																		this.Diagnostics_Click(sender, e);
																		if (dialogdiagon)
																		{
																			dialogdiagon = false;
																			break;
																		}
																	}
																	Form tryAgain = new FrmTryAgain();
																	tryAgain.ShowDialog();
																	if (tryAgain.DialogResult == DialogResult.Yes)
																	{
																		programAgain = true;
																	}
																	Console.WriteLine(ex);
																}
															}
														}
														catch (TimeoutException ex)
														{
															// Reached on a timeout while reading the time limit
															// echo.
															ack = false;
															this.labelProgress.Text = "";
															this.status.Visible = false;
															MessageBox.Show("Error on Program Options", "Error");
															collar.Close();
															if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
															{
																dialogdiagon = true;
																this.Diagnostics_Click(sender, e);
																if (dialogdiagon)
																{
																	dialogdiagon = false;
																	break;
																}
															}
															Form tryAgain = new FrmTryAgain();
															tryAgain.ShowDialog();
															if (tryAgain.DialogResult == DialogResult.Yes)
															{
																programAgain = true;
															}
															Console.WriteLine(ex);
														}
													}
													else
													{
														// Reached when the echoed VHF off hour differs from
														// vhfOffHourText.
														ack = false;
														this.labelProgress.Text = "";
														this.status.Visible = false;
														MessageBox.Show("Error on Program Options", "Error");
														collar.Close();
														if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
														{
															dialogdiagon = true;
															this.Diagnostics_Click(sender, e);
															if (dialogdiagon)
															{
																dialogdiagon = false;
																break;
															}
														}
														Form tryAgain = new FrmTryAgain();
														tryAgain.ShowDialog();
														if (tryAgain.DialogResult == DialogResult.Yes)
														{
															programAgain = true;
														}
													}
												}
												catch (TimeoutException ex)
												{
													// Reached on a timeout while reading the VHF off
													// hour echo.
													ack = false;
													this.labelProgress.Text = "";
													this.status.Visible = false;
													MessageBox.Show("Error on Program Options", "Error");
													collar.Close();
													if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
													{
														dialogdiagon = true;
														this.Diagnostics_Click(sender, e);
														if (dialogdiagon)
														{
															dialogdiagon = false;
															break;
														}
													}
													Form tryAgain = new FrmTryAgain();
													tryAgain.ShowDialog();
													if (tryAgain.DialogResult == DialogResult.Yes)
													{
														programAgain = true;
													}
													Console.WriteLine(ex);
												}
											}
											else
											{
												// Reached when the echoed VHF on hour differs from
												// vhfOnHourText; the port is closed, so the check
												// after this block does not repeat the message.
												ack = false;
												this.labelProgress.Text = "";
												this.status.Visible = false;
												MessageBox.Show("Error on Program Options", "Error");
												collar.Close();
												if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
												{
													dialogdiagon = true;
													this.Diagnostics_Click(sender, e);
													if (dialogdiagon)
													{
														dialogdiagon = false;
														break;
													}
												}
												Form tryAgain = new FrmTryAgain();
												tryAgain.ShowDialog();
												if (tryAgain.DialogResult == DialogResult.Yes)
												{
													programAgain = true;
												}
											}
										}
										catch (TimeoutException ex)
										{
											// Reached on a write timeout while sending the record,
											// or on a timeout while reading the first echo or
											// resend bytes.
											ack = false;
											this.labelProgress.Text = "";
											this.status.Visible = false;
											MessageBox.Show("Error on Program Options", "Error");
											collar.Close();
											if (MessageBox.Show("Would you like to run a diagnostic?", "Diagnostics", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
											{
												dialogdiagon = true;
												this.Diagnostics_Click(sender, e);
												if (dialogdiagon)
												{
													dialogdiagon = false;
													break;
												}
											}
											Form tryAgain = new FrmTryAgain();
											tryAgain.ShowDialog();
											if (tryAgain.DialogResult == DialogResult.Yes)
											{
												programAgain = true;
											}
											Console.WriteLine(ex);
										}
									}
								}

								// An echo that differs after the VHF hours has no message of its own: it is
								// reported here, and the port closed, as a differing VHF hour is.
								if (!ack && collar.IsOpen)
								{
									// With no ack but the port still open, the echo stopped
									// matching at the time limit or a later field, or the upload
									// ended another way without a message.
									this.labelProgress.Text = "";
									this.status.Visible = false;
									MessageBox.Show("Error on Program Options", "Error");
									collar.Close();
									Form tryAgain = new FrmTryAgain();
									tryAgain.ShowDialog();
									if (tryAgain.DialogResult == DialogResult.Yes)
									{
										programAgain = true;
									}
								}

								// The clock is set only after every echo has matched. The comment
								// below says the collar does not keep correct time without this
								// step.
								if (ack)// there is good programming to the gps collar
								{
									//Writing date/time is REQUIRED. otherwise the collar doesn't properly set its time/date
									date = System.DateTime.UtcNow;

									//send to gps collar
									try
									{
										// The clock is sent as five bytes in UTC: the year's last
										// two digits as a number, the day of the year in two
										// bytes, then the hour and the minute.
										returnVal = 0;
										buffer[0] = System.Convert.ToByte(System.Convert.ToString(date.Year).Substring(2, 2));  //make a substring 10
										// The day of the year is split high byte first, so day 300
										// gives buffer[1] = 1 and buffer[2] = 44, since 1 × 256 +
										// 44 = 300.
										jdate = System.Convert.ToInt16(date.DayOfYear);  //make a substring 188
										buffer[1] = System.Convert.ToByte(jdate / 256);  //make a substring 0
										buffer[2] = System.Convert.ToByte(jdate % 256);  //make a substring 188
										buffer[3] = System.Convert.ToByte(date.Hour);  //make a substring 22
										buffer[4] = System.Convert.ToByte(date.Minute);  //make a substring 31
										// The collar echoes the five bytes, and each one is
										// compared in order before "T" is sent.
										collar.Write(buffer, 0, 5);
										returnVal = collar.ReadByte();

										if (returnVal != buffer[0]) //retry past any initialization
										{
											// Only one extra byte is skipped while looking for the
											// year; a second mismatch leads to the clock error.
											returnVal = collar.ReadByte();
										}
										if (returnVal == buffer[0])
										{
											returnVal = 0;
											returnVal = collar.ReadByte();
											// The two day bytes are rebuilt high byte first, the
											// same way they were split, so they can be compared
											// with buffer[1] * 256 + buffer[2].
											returnVal = (returnVal * 256) + collar.ReadByte();
											if (returnVal == (buffer[1] * 256) + buffer[2])
											{
												returnVal = collar.ReadByte();
												if (returnVal == buffer[3])
												{
													returnVal = collar.ReadByte();
													if (returnVal == buffer[4])
													{
														// ready for last step
														collar.Write("T"); //program time and start gps collar receiver (Iridium)

														// Built only for the final message; it does not
														// change what is sent to the collar.
														string collarHours = "";
														// The UTC hour is compared to the window including
														// both ends, or both hours zero means always on.
														// With on 6 and off 18, hour 12 gives the beeping
														// message and hour 20 gives the scheduled one.
														if (date.Hour >= vhfOnHour && date.Hour <= vhfOffHour || (vhfOnHour == 0 && vhfOffHour == 0))
														{
															collarHours = "Once the Collar is done initializing, the vhf signal will beep at 50ppm.";
														}
														else
														{
															collarHours = "The vhf signal will not beep this hour. It is scheduled to beep from " + vhfOnHour.ToString() + "hours until " + vhfOffHour.ToString() + " hours.";
														}

														//Write a xml file for the collars coodinate settings
														writeCollarxmlFile(xmlProgramDoc, collarId, collarFrequency);

														// Fills the bar in steps of 10 to show the upload
														// has finished.
														while (this.progressBar.Value < 100)
														{
															this.progressBar.Value = this.progressBar.Value + 10;
														}
														Console.Beep();
														MessageBox.Show("GPS Collar " + collarId + " Programming Complete! " +
															collarHours + Environment.NewLine +
															"Before deploying, please verify collar schedule options by performing a Diagnostics.", "Upload Successful");

														// frmMoreCollars Yes starts another pass of the loop
														// for the next collar, with a new port object.
														Form moreCollars = new frmMoreCollars();
														moreCollars.ShowDialog();
														if (moreCollars.DialogResult == DialogResult.Yes)
														{
															programAgain = true;
														}
														// The port is closed at the end of every attempt,
														// success or failure, and each pass opens its own.
														collar.Close();
														this.labelProgress.Text = "";
														this.status.Visible = false;
													}
													else
													{
														// Any clock byte that differs sets the bar to state
														// 2, offers a retry and closes the port; the collar
														// is not sent "T".
														ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
														MessageBox.Show("Error in Programming GPS Collar!", "Clock Error");
														Form tryAgain = new FrmTryAgain();
														tryAgain.ShowDialog();
														if (tryAgain.DialogResult == DialogResult.Yes)
														{
															programAgain = true;
														}
														this.labelProgress.Text = "";
														this.status.Visible = false;
														collar.Close();
													}
												}
												else
												{
													ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
													MessageBox.Show("Error in Programming GPS Collar!", "Clock Error");
													Form tryAgain = new FrmTryAgain();
													tryAgain.ShowDialog();
													if (tryAgain.DialogResult == DialogResult.Yes)
													{
														programAgain = true;
													}
													this.labelProgress.Text = "";
													this.status.Visible = false;
													collar.Close();
												}
											}
											else
											{
												ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
												MessageBox.Show("Error in Programming GPS Collar!", "Clock Error");
												Form tryAgain = new FrmTryAgain();
												tryAgain.ShowDialog();
												if (tryAgain.DialogResult == DialogResult.Yes)
												{
													programAgain = true;
												}
												this.labelProgress.Text = "";
												this.status.Visible = false;
												collar.Close();
											}
										}
										else
										{
											ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
											MessageBox.Show("Error in Programming GPS Collar!", "Clock Error");
											Form tryAgain = new FrmTryAgain();
											tryAgain.ShowDialog();
											if (tryAgain.DialogResult == DialogResult.Yes)
											{
												programAgain = true;
											}
											this.labelProgress.Text = "";
											this.status.Visible = false;
											collar.Close();
										}
									}
									catch (TimeoutException)
									{
										// A timeout at any point in the clock exchange is handled
										// the same way as a byte that does not match.
										ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
										MessageBox.Show("Error in Programming GPS Collar!", "Clock Error");
										Form tryAgain = new FrmTryAgain();
										tryAgain.ShowDialog();
										if (tryAgain.DialogResult == DialogResult.Yes)
										{
											programAgain = true;
										}
										this.labelProgress.Text = "";
										this.status.Visible = false;
										collar.Close();
									}
								}
							}
						}
					}
				}
			}
			#endregion
		}
	}
}
