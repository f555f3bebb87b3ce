/*
 * Downloads stored GPS position records from a collar over a serial port and writes them to text
 * files, choosing the protocol from the selected product model. Each path polls the collar until
 * it answers, reads a header with an hour offset and a six-character collar ID, then receives
 * fixed-size frames. It acknowledges each frame, decodes its records into lines and appends them
 * to a file named from the collar ID and the current time. The first model group offers a
 * fixed-schedule or variable-schedule download in a chosen coordinate format, and the LITE model
 * uses shorter frames. All download state lives in local variables, so nothing carries over
 * between clicks.
 */
using System;
using System.Globalization;


using OSGeo.GDAL;
using OSGeo.OGR;
using OSGeo.OSR;

using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

using System.Text;

namespace GARTEZO
{
	public partial class MainMenu : Form
	{
		/// <summary>
		/// Event handler that runs the whole transfer synchronously on the UI thread, blocking
		/// serial reads included. The form only repaints where Refresh or Application.DoEvents is
		/// called.
		/// </summary>
		void DownloadData_Click(object sender, EventArgs e)
		{
			// Every listed Iridium model (G2110E2, G5 and G5M: those the erase accepts) takes the
			// G2110E path; the LITE model has its own branch below.
			if (ProductModel.Text.StartsWith("Iridium G"))
			{
				SerialPort Serial;
				// SubState drives the handshake. While it is below 925 it counts timed-out
				// attempts, and values from 925 up are result codes examined after the loop.
				int SubState = 0;
				int StatusChar;
				int Record, Field;
				// HourOffset holds the signed hour offset the collar reports during the handshake.
				// It is subtracted from each fix hour when building the output timestamp.
				int HourOffset = 0;
				int Reply;
				string RecordText;
				bool Done = false;
				bool OpenPort = false;
				string OutputText;
				string TimeStamp;
				string CollarIDString = "";
				int TryCount = 0;
				int CoordinateFormat = 0;
				byte YearDayByte;
				int BlockNumber = 0;
				// These five values hold the pieces of a 32-bit IEEE 754 float spread over four
				// record bytes. The sign is kept apart in Sign, the 8-bit exponent is split into 7
				// bits plus 1 bit, and the 23-bit mantissa is split 7, 8 and 8.
				float ExponentHigh = 0; float ExponentLow = 0; float MantissaHigh = 0; float MantissaMid = 0; float MantissaLow = 0;
				float LongitudeF;
				float LatitudeF;
				int Degrees, Fraction;
				// Next write position in Data. The frame loops reset it to 0 to recollect a frame
				// from index 1, or to 1 when a byte that starts the next frame has already been
				// stored.
				int ByteIndex;
				byte Sign = 0;
				string FirstYear = "";
				// Frame buffer used from index 1. Index 0 is never written, so Data[1..255] holds
				// one FS or VS frame of 255 bytes.
				int[] Data = new int[256];
				// Last quality code decoded by the VS field 5 handler. Later fields of the same
				// record use it to decide whether a byte of 255 is turned into 0.
				string FixType = "";
				int Schedule;

				Download DownMenu = new Download();
				// The dialog is modal. On OK its schedule and coordinate format are read before it
				// is disposed, and on any other result it is only disposed.
				if (DownMenu.ShowDialog(this) == DialogResult.OK)
				{
					// The value from GetSchedule picks the download mode. A value of 1 runs the
					// fixed-schedule (FS) block download and 2 runs the variable-schedule (VS)
					// one.
					Schedule = DownMenu.GetSchedule();
					// Format 1 writes VS coordinates as degrees and decimal minutes with a
					// hemisphere letter, and format 2 writes them as signed decimal degrees.
					CoordinateFormat = DownMenu.GetFormat();
					DownMenu.Dispose();
					OpenPort = true;
					// With no port chosen, only the warning is shown. The port object is never
					// created and the handler ends.
					if (SerPort.Text == "") { MessageBox.Show("Choose a Serial Port to use!", "Choose Port"); }
					else
					{
						Serial = new SerialPort(SerPort.Text);
						if (OpenPort)
						{
							try
							{
								// Open uses 28800 baud with 1 s timeouts. Each download branch
								// then lowers the timeouts to 100 ms for polling and raises them
								// to 60 s once the collar answers.
								Serial.BaudRate = 28800;
								Serial.ReadTimeout = 1000;
								Serial.WriteTimeout = 1000;
								Serial.Open();
							}
							catch (TimeoutException)
							{
								MessageBox.Show("Error Programming Radio.", "Radio Error");
							}
							catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
							{
								// A port that cannot be opened ends the handler here, before
								// either schedule branch runs.
								MessageBox.Show("Unable to open " + SerPort.Text + ": " + ex.Message, "Port Error");
								return;
							}
						}
						#region OneWay GPS Collar Download
						if (Schedule == 1)
						{
							// With these short timeouts, each unanswered poll costs about 100 ms,
							// so SubState climbs quickly while the collar is silent.
							Serial.ReadTimeout = 100;
							Serial.WriteTimeout = 100;
							Reply = 0;

							status.Visible = true;
							progressBar.Value = 0;
							// Each pass writes a poll character and expects two characters back, a
							// reply and a status. At 100 ms per timeout, 925 silent polls take
							// roughly 92 seconds before the loop gives up.
							while (SubState < 925)
							{
								StatusChar = 0;
								try
								{
									// Lets the form process pending events between polls, so a
									// change to the status control's visibility is seen on the
									// next line.
									System.Windows.Forms.Application.DoEvents();
									if (!status.Visible) { SubState = 929; }
									Serial.Write("B");
									// If this read times out, control jumps to the catch below.
									// Reply keeps its value from the previous pass and StatusChar
									// stays 0.
									Reply = Serial.ReadChar();
									StatusChar = Serial.ReadChar();
									// The status tests are separate ifs. A status of 82 first sets
									// 931 and is then overridden below when the reply is 73.
									// Status 90 raises the timeouts and sets 927, which reports
									// that no data is stored.
									if (StatusChar == 90) { Serial.DiscardOutBuffer(); Serial.ReadTimeout = 60000; Serial.WriteTimeout = 60000; SubState = 927; }
									if (StatusChar == 82) { SubState = 931; }
									if (StatusChar == 67) { SubState = 932; }
									if (StatusChar == 72) { SubState = 933; }
									// A reply of 73 with status 82 is the only answer that
									// continues. The code writes K and then reads two offset
									// digits, six ID characters and one closing character.
									if (Reply == 73 && StatusChar == 82)
									{
										Serial.DiscardOutBuffer(); Serial.ReadTimeout = 60000; Serial.WriteTimeout = 60000;
										Serial.Write("K");
										labelProgress.Text = "Preparing to Download Blocks";
										labelProgress.Visible = true;
										progressBar.Visible = true;
										Refresh();
										// The bar steps once per pass and wraps back to 0 at 100,
										// so it shows activity rather than the share of the
										// transfer done.
										if (progressBar.Value < 100) { progressBar.PerformStep(); }
										if (progressBar.Value >= 100) { progressBar.Value = 0; }
										try
										{
											// Subtracting 48 turns an ASCII digit into its value.
											// The two digits form 0 to 99, and values above 50
											// stand for negatives: digits 5 and 3 give 53, stored
											// as -3, while 0 and 8 give 8.
											HourOffset = (Serial.ReadChar() - 48) * 10;
											HourOffset = HourOffset + Serial.ReadChar() - 48;
											if (HourOffset > 50)
											{
												HourOffset = -1 * (HourOffset - 50);
											}
											// Each of the six characters is turned into its digit
											// value and appended, so characters 0,0,1,2,3,4 give
											// the string 001234. That string names the output file
											// and appears in every later message.
											CollarIDString = Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											// Only a closing 77 accepts the header. The B written
											// then comes before the first frame, and 926 ends the
											// loop and starts the transfer. Any other character
											// leaves 928.
											Reply = Serial.ReadChar();
											SubState = 928;
											if (Reply == 77)
											{
												Serial.Write("B");
												SubState = 926;
											}
										}
										catch (TimeoutException)
										{
											// A timeout anywhere in the header counts as a bad
											// collar ID, not as another poll attempt.
											SubState = 928;
										}
									}
								}
								catch (TimeoutException)
								{
									// Each timed-out poll adds one to SubState, and reaching 925
									// ends the loop with the no-response result.
									SubState++;
									// For this collar ID text the counter is reset up to nine
									// times, which gives ten rounds of 925 timeouts before the
									// loop gives up.
									if (gpsCollarID.Text == "New Collar Program" && SubState == 925)
									{
										TryCount++;
										if (TryCount < 10) { SubState = 0; }
									}
									labelProgress.Text = "Connecting to the Gps Collar!";
									labelProgress.Visible = true;
									progressBar.Visible = true;
									Refresh();
									if (progressBar.Value < 100) { progressBar.PerformStep(); }
									if (progressBar.Value >= 100) { progressBar.Value = 0; }
									// If the first character arrived but the second timed out,
									// Reply still holds it and can set a result code here. Reply
									// is not cleared between passes, so a value read on an earlier
									// pass is tested again.
									if (Reply == 82) { SubState = 931; }
									if (Reply == 67) { SubState = 932; }
									if (Reply == 90)
									{
										Serial.DiscardOutBuffer(); Serial.ReadTimeout = 60000; Serial.WriteTimeout = 60000;
										SubState = 927;
									}
								}
							}
							// Exactly one of these result messages is shown, because SubState
							// holds a single code after the loop. A code of 929 (user cancel)
							// shows nothing and only closes the port.
							if (SubState == 925)
							{
								MessageBox.Show("No Response from GPS Collar!", "Communication Error");
								Serial.Close();
								labelProgress.Text = "";
								status.Visible = false;
							}
							// Codes 931 to 933 come from the status or reply tests in the loop,
							// and each ends the attempt with an incompatibility message.
							if (SubState == 931) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio for Collars. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 932) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio for Collars. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 933) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 930) { MessageBox.Show("Communication Attempt Ended", "Aborting Attempt"); Serial.Close(); }
							if (SubState == 929) { Serial.Close(); }
							if (SubState == 928) { MessageBox.Show("Error in Collar ID!", "Communication Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 927) { MessageBox.Show("No Fixed Schedule Data Stored in GPS Collar " + CollarIDString, "Download Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							// 926 is the only code that leads to a transfer.
							if (SubState == 926)
							{
								Serial.ReadTimeout = 60000;
								Serial.WriteTimeout = 60000;
								// The file name is D, the collar ID, the schedule tag, the day of
								// year, a dash, then hour and minute with no zero padding. ID
								// 001234 on day 45 at 9:05 gives D001234_FS_45-95.txt. An existing
								// file with that name is overwritten, and text is written as
								// ASCII.
								StreamWriter OutputFile = new StreamWriter("C:\\GarvaRio, Inc.\\GPS\\D" + CollarIDString + "_FS_" + Convert.ToString(DateTime.Now.DayOfYear) + "-" + Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + ".txt", false, System.Text.Encoding.ASCII);
								// Resetting ByteIndex keeps the inner for loop running across
								// frames, and every exit from it sets Done. So this body normally
								// runs once, and its status text and progress step are applied
								// once per download.
								while (!Done)
								{
									labelProgress.Text = "Downloading Blocks from GPS Collar " + CollarIDString;
									labelProgress.Visible = true;
									progressBar.Visible = true;
									Refresh();
									if (progressBar.Value < 100) { progressBar.PerformStep(); }
									if (progressBar.Value >= 100) { progressBar.Value = 0; }
									try
									{
										ByteIndex = 1;
										// Bytes fill Data[1..255]. A frame is accepted only when
										// indexes 254 and 255 both hold 254.
										for (ByteIndex = 1; ByteIndex < 256; ByteIndex++)
										{
											Data[ByteIndex] = 0;
											// Three 254 bytes in a row before index 255 reject the
											// frame, which is then collected again. The index must
											// be above 2 so that ByteIndex - 2 stays at 1 or more.
											Data[ByteIndex] = Serial.ReadByte();
											// Setting ByteIndex to 0 makes the for-increment bring it
											// back to 1, so the next byte overwrites Data[1].
											if (ByteIndex > 2 && ByteIndex < 255 && Data[ByteIndex - 2] == 254 && Data[ByteIndex - 1] == 254 && Data[ByteIndex] == 254)
											{ ByteIndex = 0; Serial.Write("#"); }
											// At index 255 a frame that does not end with two 254
											// bytes is dropped. The code writes # and collects it
											// again from index 1.
											if (ByteIndex == 255 && (Data[255] != 254 || Data[254] != 254))
											{ ByteIndex = 0; Serial.Write("#"); }
											// An accepted frame is answered with B, and one more
											// byte is read. 253 ends the download successfully and
											// 252 ends it with an error. Any other value is kept
											// as the first byte of the next frame. The frame just
											// received is decoded in every case except 252, so the
											// last frame is still written after 253.
											if (ByteIndex == 255 && Data[255] == 254 && Data[254] == 254)
											{
												Serial.Write("B");
												Reply = 0;
												Reply = Serial.ReadByte();
												if (Reply == 253)
												{
													Done = true;
													// The success message and the port close happen
													// before the last frame is decoded. The file itself
													// is closed further down, once its lines are
													// written.
													MessageBox.Show("GPS Collar " + CollarIDString + ", Download Complete.\r\n\r\nYou can find your file in the location:\r\n" + ((FileStream)OutputFile.BaseStream).Name, "GPS Download");
													Serial.Close();
													labelProgress.Text = "";
													status.Visible = false;
												}
												if (Reply == 252)
												{
													Done = true;
													MessageBox.Show("GPS Collar " + CollarIDString + ", Download Errored", "Transmit Error");
													Serial.Close();
													// On 252 the frame is not decoded and the file is
													// closed here.
													OutputFile.Close();
													labelProgress.Text = "";
													status.Visible = false;
												}
												if (Reply != 252)
												{
													try
													{
														RecordText = "";
														OutputText = "";
														// Eleven 23-byte records cover Data[1..253], which
														// leaves out the two end-marker bytes at 254 and
														// 255.
														int RecordLength = 23;
														for (Record = 0; Record < 11; Record++)
														{
															Field = 0;

															for (Field = 1; Field <= RecordLength; Field++)
															{
																// A 254 in either of the first two bytes marks an
																// unused record, and none of its fields are
																// appended.
																if (Data[1 + (RecordLength * Record)] != 254 && Data[2 + (RecordLength * Record)] != 254)
																{
																	try
																	{
																		if (Field == 1)
																		{
																			// Field 1 starts a new line and replaces whatever
																			// the previous record left in RecordText.
																			RecordText = Convert.ToString(Data[1 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 2)
																		{
																			RecordText = RecordText + Convert.ToString(Data[2 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 3)
																		{
																			if (Data[3 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[3 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 4)
																		{
																			if (Data[4 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[4 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 5)
																		{
																			// Below 10 this byte gets two leading zeros, so 7
																			// becomes 007. Values from 10 to 99 get none and
																			// stay two digits wide.
																			if (Data[5 + (RecordLength * Record)] < 10) { RecordText = RecordText + "00"; }
																			RecordText = RecordText + Convert.ToString(Data[5 + (RecordLength * Record)]) + ",";
																		}
																		// Fields 6, 11, 16 and 21 add no comma, so each is
																		// joined directly to the padded text of the next
																		// field. Bytes 3 and 4 at fields 6 and 7 give 304.
																		if (Field == 6) { RecordText = RecordText + Convert.ToString(Data[6 + (RecordLength * Record)]); }
																		if (Field == 7)
																		{
																			if (Data[7 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[7 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 8)
																		{
																			if (Data[8 + (RecordLength * Record)] > 0)
																			{
																				// Non-zero bytes at fields 8, 13, 18 and 23 are
																				// replaced by 20 times log10(v/10) plus 23, rounded
																				// to an integer. So 100 becomes 43, 10 becomes 23
																				// and 1 becomes 3, and a 0 byte stays 0. The buffer
																				// itself is overwritten with the converted value.
																				Data[8 + (RecordLength * Record)] = Convert.ToInt32(20 * Math.Log10((Convert.ToDouble(Data[8 + (RecordLength * Record)]) / 10)) + 23);
																			}
																			if (Data[8 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[8 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 9)
																		{
																			if (Data[9 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[9 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 10)
																		{
																			if (Data[10 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[10 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 11) { RecordText = RecordText + Convert.ToString(Data[11 + (RecordLength * Record)]); }
																		if (Field == 12)
																		{
																			if (Data[12 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[12 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 13)
																		{
																			if (Data[13 + (RecordLength * Record)] > 0) { Data[13 + (RecordLength * Record)] = Convert.ToInt32(20 * Math.Log10((Convert.ToDouble(Data[13 + (RecordLength * Record)]) / 10)) + 23); }
																			if (Data[13 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[13 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 14)
																		{
																			if (Data[14 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[14 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 15)
																		{
																			if (Data[15 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[15 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 16) { RecordText = RecordText + Convert.ToString(Data[16 + (RecordLength * Record)]); }
																		if (Field == 17)
																		{
																			if (Data[17 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[17 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 18)
																		{
																			if (Data[18 + (RecordLength * Record)] > 0) { Data[18 + (RecordLength * Record)] = Convert.ToInt32(20 * Math.Log10((Convert.ToDouble(Data[18 + (RecordLength * Record)]) / 10)) + 23); }
																			if (Data[18 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[18 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 19)
																		{
																			if (Data[19 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[19 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 20)
																		{
																			if (Data[20 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[20 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 21) { RecordText = RecordText + Convert.ToString(Data[21 + (RecordLength * Record)]); }
																		if (Field == 22)
																		{
																			if (Data[22 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[22 + (RecordLength * Record)]) + ",";
																		}
																		if (Field == 23)
																		{
																			if (Data[23 + (RecordLength * Record)] > 0) { Data[23 + (RecordLength * Record)] = Convert.ToInt32(20 * Math.Log10((Convert.ToDouble(Data[23 + (RecordLength * Record)]) / 10)) + 23); }
																			if (Data[23 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[23 + (RecordLength * Record)]) + ",";
																		}
																	}
																	catch (Exception)
																	{
																		// A formatting failure writes one Data Error line,
																		// clears the text and moves both loop counters to
																		// their ends, so the rest of this frame is skipped.
																		// The next frame is still read.
																		RecordText = "";
																		OutputText = "";
																		Field = RecordLength;
																		Record = 11;
																		OutputFile.Write("Data Error\r\n");
																	}
																}
																// A record is written out once its last field has
																// been handled. Lines of 45 characters or fewer are
																// replaced by Data Error.
																if (Field == RecordLength && RecordText != "")
																{
																	if (RecordText != "")
																	{
																		if (RecordText.Length > 45) { OutputText = RecordText + "\r\n"; }
																		else { OutputText = "Data Error\r\n"; }
																	}
																	RecordText = "";
																	// Reply is never 252 inside this block, so this test
																	// holds for every record. While the download runs
																	// Done is false, and once Done is true Reply is 253.
																	if (!Done || Reply == 253)
																	{
																		OutputFile.Write(OutputText);
																	}
																	// FixType is only assigned in the VS decoder,
																	// so on this path the condition depends on whatever
																	// value that variable still holds.
																	if (Done && Record == 0 && FixType == "3")
																	{
																		OutputFile.Write(OutputText);
																	}
																}
															}
														}
													}
													catch (TimeoutException)
													{
														if (!Done)
														{
															MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Timeout Error");
															OutputFile.Close();
															Done = true;
															labelProgress.Text = "";
															status.Visible = false;
															Serial.Close();
														}
													}
													catch (Exception)
													{
														// Any other failure while decoding ends the
														// download. A message is shown, the file and port
														// are closed, and Done is set so neither loop goes
														// on.
														MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Unknown Error");
														OutputFile.Close();
														Done = true;
														labelProgress.Text = "";
														status.Visible = false;
														Serial.Close();
													}
												}
												// The file is closed only after the final frame's
												// lines have been written above.
												if (Reply == 253)
												{
													OutputFile.Close();
												}
												if (Reply != 252 && Reply != 253)
												{
													// The byte read after "B" was neither end marker, so
													// it is the first byte of the next frame. Setting
													// ByteIndex to 1 lets the loop increment place the
													// following byte at index 2.
													ByteIndex = 1;
													Data[1] = Reply;
												}
											}
										}
									}
									catch (TimeoutException)
									{
										// A read timeout while collecting frame bytes ends the
										// download here, unless Done was already set. The lines
										// written so far stay in the closed file.
										if (!Done)
										{
											MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Timeout Error");
											OutputFile.Close();
											Done = true;
											labelProgress.Text = "";
											status.Visible = false;
											Serial.Close();
										}
									}
									catch (Exception Ex)
									{
										// Unexpected failures show the exception text first, then
										// the general error message.
										MessageBox.Show(Ex.Message);
										MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Unknown Error");
										OutputFile.Close();
										Done = true;
										labelProgress.Text = "";
										status.Visible = false;
										Serial.Close();
									}
								}
							}
						}
						#endregion
						#region TwoWay GPS Collar Download
						// This branch repeats the FS handshake, polling with C instead of B. It
						// differs in its end-of-frame check, its decoding and its output layout.
						if (Schedule == 2)
						{
							Serial.ReadTimeout = 100;
							Serial.WriteTimeout = 100;
							Reply = 0;

							status.Visible = true;
							progressBar.Value = 0;
							// Same polling rules and result codes as the FS loop above, including
							// the ten-round retry for that collar ID text.
							while (SubState < 925)
							{
								StatusChar = 0;
								try
								{
									Application.DoEvents();
									if (!status.Visible) { SubState = 929; }
									Serial.Write("C");
									Reply = Serial.ReadChar();
									StatusChar = Serial.ReadChar();
									if (StatusChar == 90) { Serial.DiscardOutBuffer(); Serial.ReadTimeout = 60000; Serial.WriteTimeout = 60000; SubState = 927; }
									if (StatusChar == 82) { SubState = 931; }
									if (StatusChar == 67) { SubState = 932; }
									if (StatusChar == 72) { SubState = 933; }
									if (Reply == 73 && StatusChar == 82)
									{
										Serial.DiscardOutBuffer(); Serial.ReadTimeout = 60000; Serial.WriteTimeout = 60000;
										Serial.Write("K");
										labelProgress.Text = "Preparing to Download Blocks";
										labelProgress.Visible = true;
										progressBar.Visible = true;
										Refresh();
										if (progressBar.Value < 100) { progressBar.PerformStep(); }
										if (progressBar.Value >= 100) { progressBar.Value = 0; }
										try
										{
											HourOffset = (Serial.ReadChar() - 48) * 10;
											HourOffset = HourOffset + Serial.ReadChar() - 48;
											if (HourOffset > 50)
											{
												HourOffset = -1 * (HourOffset - 50);
											}
											CollarIDString = Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
											Reply = Serial.ReadChar();
											SubState = 928;
											if (Reply == 77)
											{
												Serial.Write("B");
												SubState = 926;
											}
										}
										catch (TimeoutException)
										{
											SubState = 928;
										}
									}
								}
								catch (TimeoutException)
								{
									SubState++;
									if (gpsCollarID.Text == "New Collar Program" && SubState == 925)
									{
										TryCount++;
										if (TryCount < 10) { SubState = 0; }
									}
									labelProgress.Text = "Connecting to the GPS Collar!";
									labelProgress.Visible = true;
									progressBar.Visible = true;
									Refresh();
									if (progressBar.Value < 100) { progressBar.PerformStep(); }
									if (progressBar.Value >= 100) { progressBar.Value = 0; }
									if (Reply == 82) { SubState = 931; }
									if (Reply == 67) { SubState = 932; }
									if (Reply == 90)
									{
										Serial.DiscardOutBuffer(); Serial.ReadTimeout = 60000; Serial.WriteTimeout = 60000;
										SubState = 927;
									}
								}
							}
							if (SubState == 925)
							{
								MessageBox.Show("No Response from GPS Collar!", "Communication Error");
								Serial.Close();
								labelProgress.Text = "";
								status.Visible = false;
							}
							if (SubState == 931) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio for Collars. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 932) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio for Collars. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 933) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 930) { MessageBox.Show("Communication Attempt Ended", "Aborting Attempt"); Serial.Close(); }
							if (SubState == 929) { Serial.Close(); }
							if (SubState == 928) { MessageBox.Show("Error in Collar ID!", "Communication Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							// Here 927 reports that no variable-schedule data is stored.
							if (SubState == 927) { MessageBox.Show("No Variable Schedule Data Stored in GPS Collar " + CollarIDString, "Download Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 926)
							{
								Serial.ReadTimeout = 60000;
								Serial.WriteTimeout = 60000;
								// Same naming rule as the FS file but with a _VS_ tag, so an FS
								// and a VS download in the same minute write different files.
								StreamWriter OutputFile = new StreamWriter("C:\\GarvaRio, Inc.\\GPS\\D" + CollarIDString + "_VS_" + Convert.ToString(DateTime.Now.DayOfYear) + "-" + Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + ".txt", false, System.Text.Encoding.ASCII);
								// In format 2 each decoded line has exactly these 14 columns in
								// this order. Format 1 adds a hemisphere column after each
								// coordinate.
								OutputFile.Write("Year,JulianDay,Hour,Minute,Status,Activity,Temperature,BlockNumber,Latitude,Longitude,HDOP,NumSats,FixTime,2D/3D\r\n");
								while (!Done)
								{
									labelProgress.Text = "Downloading Blocks from GPS Collar " + CollarIDString;
									labelProgress.Visible = true;
									progressBar.Visible = true;
									Refresh();
									if (progressBar.Value < 100) { progressBar.PerformStep(); }
									if (progressBar.Value >= 100) { progressBar.Value = 0; }
									try
									{
										ByteIndex = 1;
										// Same frame collection as FS, except that a VS frame must
										// end with 254 at all three indexes 253 to 255.
										for (ByteIndex = 1; ByteIndex < 256; ByteIndex++)
										{
											Data[ByteIndex] = 0;
											Data[ByteIndex] = Serial.ReadByte();
											if (ByteIndex > 2 && ByteIndex < 255 && Data[ByteIndex - 2] == 254 && Data[ByteIndex - 1] == 254 && Data[ByteIndex] == 254)
											{ ByteIndex = 0; Serial.Write("#"); }
											if (ByteIndex == 255 && (Data[255] != 254 || Data[254] != 254 || Data[253] != 254))
											{ ByteIndex = 0; Serial.Write("#"); }
											if (ByteIndex == 255 && Data[255] == 254 && Data[254] == 254 && Data[253] == 254)
											{
												Serial.Write("B");
												Reply = 0;
												Reply = Serial.ReadByte();
												if (Reply == 253)
												{
													Done = true;
													MessageBox.Show("GPS Collar " + CollarIDString + ", Download Complete", "GPS Download");
													Serial.Close();
													labelProgress.Text = "";
													status.Visible = false;
												}
												if (Reply == 252)
												{
													Done = true;
													MessageBox.Show("GPS Collar " + CollarIDString + ", Download Errored", "Transmit Error");
													Serial.Close();
													OutputFile.Close();
													labelProgress.Text = "";
													status.Visible = false;
												}
												if (Reply != 252)
												{
													try
													{
														RecordText = "";
														OutputText = "";
														Record = 0;

														// VS records are 23 bytes, and records 0..10 are
														// scanned: bytes 1..253, the last record's unused
														// last byte shared with the end marker. The lines
														// built are written once the scan ends.
														for (Record = 0; Record < 11; Record++)
														{
															Field = 0;
															int RecordLength = 23;
															// Field starts at 0 here, and field 0 matches no
															// branch. Each field handler appends a fixed-width
															// piece, so later Substring offsets depend on every
															// field keeping its exact width.
															for (Field = 0; Field < RecordLength ; Field++)
															{
																if (Field == 1)
																{
																	// A byte of 255 in the first position marks an empty
																	// record. It stops the frame.
																	YearDayByte = Convert.ToByte(Data[1 + (RecordLength * Record)]);
																	if (YearDayByte == 255)
																	{
																		Field = RecordLength; Record = 11;
																	}
																	else
																	{
																		// The first byte packs the two-digit year as tens and
																		// the day's hundreds digit as units. For example, 243
																		// gives "243": year 24, days 300 to 366. A year below
																		// 10 gets a leading "0".
																		if ((YearDayByte / 10) < 10) { RecordText = "0"; }
																		RecordText = RecordText + Convert.ToString(YearDayByte / 10);
																		if ((YearDayByte % 10) == 10) { RecordText = RecordText + "0"; }
																		else { RecordText = RecordText + Convert.ToString(YearDayByte % 10); }
																		// FirstYear captures the year digits of the first record
																		// seen and is not changed afterwards.
																		if (FirstYear == "") { FirstYear = RecordText.Substring(0, 2); }
																	}
																}
																// Field 2 adds the two lower digits of the day,
																// padded to two, which completes the three-digit day
																// at positions 2 to 4. A first byte of 243 and a
																// second byte of 5 give year 24, day 305.
																if (Field == 2)
																{
																	if (Data[2 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																	RecordText = RecordText + Convert.ToString(Data[2 + (RecordLength * Record)]);
																}
																if (Field == 3)
																{
																	if (Data[3 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																	RecordText = RecordText + Convert.ToString(Data[3 + (RecordLength * Record)]);
																	// Positions 5..6 hold the hour after year (2 chars)
																	// and day (3 chars). An hour above 23 discards the
																	// record, and the scan goes on with the next one.
																	if (Convert.ToInt16(RecordText.Substring(5, 2)) > 23)
																	{
																		RecordText = "";
																		Field = RecordLength;
																	}
																}
																// Positions 7 and 8 hold the minute. A value above
																// 59 drops the record in the same way as a bad hour.
																if (Field == 4)
																{
																	if (Data[4 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																	RecordText = RecordText + Convert.ToString(Data[4 + (RecordLength * Record)]);
																	if (Convert.ToInt16(RecordText.Substring(7, 2)) > 59)
																	{
																		RecordText = "";
																		Field = RecordLength;
																	}
																}
																if (Field == 5)
																{
																	// The fix-quality byte maps to a one-digit code
																	// written to the output. A value of 255 marks the
																	// last record, and the frame ends after it.
																	if (Data[5 + (RecordLength * Record)] == 192) { FixType = "2"; RecordText = RecordText + "2"; }
																	if (Data[5 + (RecordLength * Record)] == 208) { FixType = "1"; RecordText = RecordText + "1"; }
																	if (Data[5 + (RecordLength * Record)] == 224) { FixType = "0"; RecordText = RecordText + "0"; }
																	if (Data[5 + (RecordLength * Record)] == 240) { FixType = "4"; RecordText = RecordText + "4"; }
																	if (Data[5 + (RecordLength * Record)] == 255) { FixType = "3"; RecordText = RecordText + "3"; }
																}
																// The sixth byte is padded to two digits at
																// positions 10 and 11. A 255 becomes 0 when the
																// quality code is 0 or 3.
																if (Field == 6)
																{
																	if (Data[6 + (RecordLength * Record)] == 255) { if (FixType == "0" || FixType == "3") { Data[6 + (RecordLength * Record)] = 0; } }
																	if (Data[6 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																	RecordText = RecordText + Convert.ToString(Data[6 + (RecordLength * Record)]);
																}
																// The seventh byte becomes a sign and two digits at
																// positions 12 to 14. Values up to 80 are positive,
																// and larger values are negatives offset by 80, so
																// 25 gives +25 and 85 gives -05.
																if (Field == 7)
																{
																	if (Data[7 + (RecordLength * Record)] == 255) { if (FixType == "0" || FixType == "3") { Data[7 + (RecordLength * Record)] = 0; } }
																	if (Data[7 + (RecordLength * Record)] <= 80)
																	{
																		if (Data[7 + (RecordLength * Record)] < 0) { RecordText = RecordText + "+00"; }
																		else
																		{
																			RecordText = RecordText + "+";
																			if (Data[7 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																			RecordText = RecordText + Convert.ToString(Data[7 + (RecordLength * Record)]);
																		}
																	}
																	else
																	{
																		RecordText = RecordText + "-";
																		if ((Data[7 + (RecordLength * Record)] - 80) < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Convert.ToString(Data[7 + (RecordLength * Record)] - 80);
																	}
																}
																// Bytes 8 and 9 form a high-byte-first 16-bit
																// number, padded to five digits at positions 15 to
																// 19. Bytes 1 and 44 give 300, written as 00300.
																if (Field == 8)
																{
																	if (Data[8 + (RecordLength * Record)] == 255) { if (FixType == "0" || FixType == "3") { Data[8 + (RecordLength * Record)] = 0; } }
																	BlockNumber = Data[8 + (RecordLength * Record)] * 256;
																}
																if (Field == 9)
																{
																	if (Data[9 + (RecordLength * Record)] == 255) { if (FixType == "0" || FixType == "3") { Data[9 + (RecordLength * Record)] = 0; } }
																	BlockNumber = BlockNumber + Data[9 + (RecordLength * Record)];
																	if (BlockNumber < 10000) { RecordText = RecordText + "0"; }
																	if (BlockNumber < 1000) { RecordText = RecordText + "0"; }
																	if (BlockNumber < 100) { RecordText = RecordText + "0"; }
																	if (BlockNumber < 10) { RecordText = RecordText + "0"; }
																	RecordText = RecordText + Convert.ToString(BlockNumber);
																}
																// Bytes 10 to 13 rebuild the latitude as a 32-bit
																// float stored high byte first. For these bytes a
																// 255 becomes 0 unless the quality code is 2.
																if (Field == 10)
																{
																	if (Data[10 + (RecordLength * Record)] == 255 && FixType != "2") { Data[10 + (RecordLength * Record)] = 0; }
																	// The top bit of byte 10 is the sign, and its other
																	// seven bits are the high part of the exponent.
																	ExponentHigh = (Data[10 + (RecordLength * Record)] & 127);
																	Sign = (Convert.ToByte(Data[10 + (RecordLength * Record)] & 128));
																}
																if (Field == 11)
																{
																	if (Data[11 + (RecordLength * Record)] == 255 && FixType != "2") { Data[11 + (RecordLength * Record)] = 0; }
																	// Masking with 128 keeps ExponentLow at 0 or 128,
																	// and the formula divides it by 128 to get the
																	// exponent's last bit. The low seven bits are the
																	// top of the mantissa.
																	ExponentLow = (Data[11 + (RecordLength * Record)] & 128);
																	MantissaHigh = (Data[11 + (RecordLength * Record)] & 127);
																}
																if (Field == 12)
																{
																	if (Data[12 + (RecordLength * Record)] == 255 && FixType != "2") { Data[12 + (RecordLength * Record)] = 0; }
																	MantissaMid = (Data[12 + (RecordLength * Record)]);
																}
																if (Field == 13)
																{
																	if (Data[13 + (RecordLength * Record)] == 255 && FixType != "2") { Data[13 + (RecordLength * Record)] = 0; }
																	MantissaLow = (Data[13 + (RecordLength * Record)]);
																	// The float is rebuilt as (1 + mantissa / 2^23)
																	// times 2^(exponent - 127), without the sign. Bytes
																	// 63, 128, 0, 0 give exponent 127 and mantissa 0, so
																	// 1.0. The next line treats the value as radians,
																	// which makes that about 57.29578 degrees.
																	LatitudeF = Convert.ToSingle(((1 + (MantissaHigh + (MantissaMid + (MantissaLow / 256)) / 256) / 128) * Math.Pow(2, (ExponentHigh * 2 + (ExponentLow / 128) - 127))));
																	LatitudeF = Convert.ToSingle(LatitudeF * 180f / Math.PI);
																	if (CoordinateFormat == 1)
																	{
																		// Format 1 writes two degree digits, then the
																		// fraction of a degree times 600000 (minutes with
																		// four decimals) padded to six digits, then N or S.
																		// A latitude of 45.5 gives 45, 300000 and N, printed
																		// later as 4530.0000 and N.
																		Degrees = Convert.ToInt16(Math.Floor(Math.Abs(LatitudeF)));
																		if (Degrees < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Convert.ToString(Degrees);
																		Fraction = Convert.ToInt32(Math.Floor((Math.Abs(LatitudeF) - Degrees) * 600000));
																		if (Fraction < 100000) { RecordText = RecordText + "0"; }
																		if (Fraction < 10000) { RecordText = RecordText + "0"; }
																		if (Fraction < 1000) { RecordText = RecordText + "0"; }
																		if (Fraction < 100) { RecordText = RecordText + "0"; }
																		if (Fraction < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Convert.ToString(Fraction);
																		// When both parts are 0, a 0 takes the place of the
																		// hemisphere letter, so the line keeps its width.
																		if (Degrees == 0 && Fraction == 0) { RecordText = RecordText + "0"; }
																		else
																		{
																			if (Sign == 128) { RecordText = RecordText + "S"; }
																			if (Sign == 0) { RecordText = RecordText + "N"; }
																		}
																	}
																	if (CoordinateFormat == 2)
																	{
																		Degrees = Convert.ToInt16(Math.Floor(Math.Abs(LatitudeF)));
																		// The zero test uses the value scaled to five
																		// decimals. Four zero bytes decode to 2^-127 rather
																		// than 0, yet they still write 0 in place of a sign.
																		// Format 2 writes 45.5 as +4550000, printed later as
																		// +45.50000.
																		if (Convert.ToInt32(LatitudeF * 100000) == 0)
																		{ RecordText = RecordText + "0"; }
																		else
																		{
																			if (Sign == 128) { RecordText = RecordText + "-"; }
																			if (Sign == 0) { RecordText = RecordText + "+"; }
																		}
																		if (Degrees < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Degrees.ToString();
																		Fraction = Convert.ToInt32(Math.Floor((Math.Abs(LatitudeF) - Degrees) * 100000));
																		if (Fraction < 10000) { RecordText = RecordText + "0"; }
																		if (Fraction < 1000) { RecordText = RecordText + "0"; }
																		if (Fraction < 100) { RecordText = RecordText + "0"; }
																		if (Fraction < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Fraction.ToString();
																	}
																}
																if (Field == 14)
																{
																	if (Data[14 + (RecordLength * Record)] == 255 && FixType != "2") { Data[14 + (RecordLength * Record)] = 0; }
																	ExponentHigh = (Data[14 + (RecordLength * Record)] & 127);
																	Sign = (Convert.ToByte(Data[14 + (RecordLength * Record)] & 128));
																}
																if (Field == 15)
																{
																	if (Data[15 + (RecordLength * Record)] == 255 && FixType != "2") { Data[15 + (RecordLength * Record)] = 0; }
																	ExponentLow = (Data[15 + (RecordLength * Record)] & 128);
																	MantissaHigh = (Data[15 + (RecordLength * Record)] & 127);
																}
																if (Field == 16)
																{
																	if (Data[16 + (RecordLength * Record)] == 255 && FixType != "2") { Data[16 + (RecordLength * Record)] = 0; }
																	MantissaMid = (Data[16 + (RecordLength * Record)]);
																}
																if (Field == 17)
																{
																	if (Data[17 + (RecordLength * Record)] == 255 && FixType != "2") { Data[17 + (RecordLength * Record)] = 0; }
																	MantissaLow = (Data[17 + (RecordLength * Record)]);
																	// Longitude is rebuilt in the same way from bytes 14
																	// to 17, and gets three degree digits where latitude
																	// gets two.
																	LongitudeF = Convert.ToSingle(((1 + (MantissaHigh + (MantissaMid + (MantissaLow / 256)) / 256) / 128) * Math.Pow(2, (ExponentHigh * 2 + (ExponentLow / 128) - 127))));
																	LongitudeF = Convert.ToSingle(LongitudeF * 180f / Math.PI);
																	if (CoordinateFormat == 1)
																	{
																		Degrees = Convert.ToInt16(Math.Floor(Math.Abs(LongitudeF)));
																		if (Degrees < 100) { RecordText = RecordText + "0"; }
																		if (Degrees < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Convert.ToString(Degrees);
																		Fraction = Convert.ToInt32(Math.Floor((Math.Abs(LongitudeF) - Degrees) * 600000));
																		if (Fraction < 100000) { RecordText = RecordText + "0"; }
																		if (Fraction < 10000) { RecordText = RecordText + "0"; }
																		if (Fraction < 1000) { RecordText = RecordText + "0"; }
																		if (Fraction < 100) { RecordText = RecordText + "0"; }
																		if (Fraction < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Convert.ToString(Fraction);
																		if (Degrees == 0 && Fraction == 0) { RecordText = RecordText + "0"; }
																		else
																		{
																			if (Sign == 128) { RecordText = RecordText + "W"; }
																			if (Sign == 0) { RecordText = RecordText + "E"; }
																		}
																	}
																	if (CoordinateFormat == 2)
																	{
																		Degrees = Convert.ToInt16(Math.Floor(Math.Abs(LongitudeF)));
																		if (Convert.ToInt32(LongitudeF * 100000) == 0)
																		{ RecordText = RecordText + "0"; }
																		else
																		{
																			if (Sign == 128) { RecordText = RecordText + "-"; }
																			if (Sign == 0) { RecordText = RecordText + "+"; }
																		}
																		if (Degrees < 100) { RecordText = RecordText + "0"; }
																		if (Degrees < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Degrees.ToString();
																		Fraction = Convert.ToInt32(Math.Floor((Math.Abs(LongitudeF) - Degrees) * 100000));
																		if (Fraction < 10000) { RecordText = RecordText + "0"; }
																		if (Fraction < 1000) { RecordText = RecordText + "0"; }
																		if (Fraction < 100) { RecordText = RecordText + "0"; }
																		if (Fraction < 10) { RecordText = RecordText + "0"; }
																		RecordText = RecordText + Fraction.ToString();
																	}
																}
																if (Field == 18)
																{
																	// Bytes 18 to 21 are padded to three, two, three and
																	// one digits. The output puts a decimal point before
																	// the last digit of the first one, so 15 becomes
																	// 01.5 in the HDOP column.
																	if (Data[18 + (RecordLength * Record)] == 255 && FixType != "2") { Data[18 + (RecordLength * Record)] = 0; }
																	if (Data[18 + (RecordLength * Record)] < 100) { RecordText = RecordText + "0"; }
																	if (Data[18 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																	RecordText = RecordText + Convert.ToString(Data[18 + (RecordLength * Record)]);
																}
																if (Field == 19)
																{
																	if (Data[19 + (RecordLength * Record)] == 255 && FixType != "2") { Data[19 + (RecordLength * Record)] = 0; }
																	if (Data[19 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																	RecordText = RecordText + Convert.ToString(Data[19 + (RecordLength * Record)]);
																}
																if (Field == 20)
																{
																	if (Data[20 + (RecordLength * Record)] == 255 && FixType != "2") { Data[20 + (RecordLength * Record)] = 0; }
																	if (Data[20 + (RecordLength * Record)] < 100) { RecordText = RecordText + "0"; }
																	if (Data[20 + (RecordLength * Record)] < 10) { RecordText = RecordText + "0"; }
																	RecordText = RecordText + Convert.ToString(Data[20 + (RecordLength * Record)]);
																}
																if (Field == 21)
																{
																	if (Data[21 + (RecordLength * Record)] == 255 && FixType != "2") { Data[21 + (RecordLength * Record)] = 0; }
																	RecordText = RecordText + Convert.ToString(Data[21 + (RecordLength * Record)]);
																}
																// Field 21 closes the record. The year, day and hour
																// are turned into a date, the collar offset is
																// applied, and the result is re-split into yy, ddd
																// and hh, so an offset can roll the day or year. For
																// example, hour 05 with HourOffset -3 becomes 08.
																if (Field == 21)
																{
																	DateTime GpsTime = new DateTime(Convert.ToInt16(RecordText.Substring(0, 2)) + 2000, 1, 1, new GregorianCalendar());
																	System.Globalization.Calendar cal = System.Globalization.CultureInfo.InvariantCulture.Calendar;
																	GpsTime = cal.AddDays(GpsTime, Convert.ToInt16(RecordText.Substring(2, 3)) - 1);
																	GpsTime = cal.AddHours(GpsTime, Convert.ToInt16(RecordText.Substring(5, 2)));
																	// The offset can cross a year. Year 24, day 001,
																	// hour 02 with an offset of 5 goes back to 21:00 on
																	// the last day of the year before, so the line
																	// starts 23,365,21.
																	GpsTime = cal.AddHours(GpsTime, (-1 * HourOffset));
																	TimeStamp = Convert.ToString(GpsTime.Year).Substring(2, 2);
																	if (GpsTime.DayOfYear < 10) { TimeStamp = TimeStamp + "0"; }
																	if (GpsTime.DayOfYear < 100) { TimeStamp = TimeStamp + "0"; }
																	TimeStamp = TimeStamp + Convert.ToString(GpsTime.DayOfYear);
																	if (GpsTime.Hour < 10) { TimeStamp = TimeStamp + "0"; }
																	TimeStamp = TimeStamp + Convert.ToString(GpsTime.Hour);
																	if (RecordText != "")
																	{
																		// Year, day and hour come from TimeStamp, and the
																		// rest is cut from RecordText at fixed offsets, with
																		// commas and decimal points added.
																		OutputText = OutputText + TimeStamp.Substring(0, 2) + ",";
																		OutputText = OutputText + TimeStamp.Substring(2, 3) + ",";
																		OutputText = OutputText + TimeStamp.Substring(5, 2) + ",";
																		OutputText = OutputText + RecordText.Substring(7, 2) + ",";
																		OutputText = OutputText + RecordText.Substring(9, 1) + ",";
																		OutputText = OutputText + RecordText.Substring(10, 2) + ",";
																		OutputText = OutputText + RecordText.Substring(12, 3) + ",";
																		OutputText = OutputText + RecordText.Substring(15, 5) + ",";
																		if (CoordinateFormat == 1)
																		{
																			// Format 1 positions: latitude at 20 to 28
																			// (DDMM.MMMM and a hemisphere), longitude at 29 to
																			// 38 (DDDMM.MMMM and a hemisphere), then the four
																			// trailing fields at 39 to 47.
																			OutputText = OutputText + RecordText.Substring(20, 4) + "." + RecordText.Substring(24, 4) + ",";
																			OutputText = OutputText + RecordText.Substring(28, 1) + ",";
																			OutputText = OutputText + RecordText.Substring(29, 5) + "." + RecordText.Substring(34, 4) + ",";
																			OutputText = OutputText + RecordText.Substring(38, 1) + ",";
																			OutputText = OutputText + RecordText.Substring(39, 2) + "." + RecordText.Substring(41, 1) + ",";
																			OutputText = OutputText + RecordText.Substring(42, 2) + ",";
																			OutputText = OutputText + RecordText.Substring(44, 3) + ",";
																			OutputText = OutputText + RecordText.Substring(47, 1);
																			OutputText = OutputText + "\r\n";
																		}
																		if (CoordinateFormat == 2)
																		{
																			// Format 2 positions: latitude at 20 to 27 as a
																			// sign, two degree digits and five decimals,
																			// longitude at 28 to 36 with three degree digits,
																			// then the trailing fields at 37 to 45.
																			OutputText = OutputText + RecordText.Substring(20, 3) + "." + RecordText.Substring(23, 5) + ",";
																			OutputText = OutputText + RecordText.Substring(28, 4) + "." + RecordText.Substring(32, 5) + ",";
																			OutputText = OutputText + RecordText.Substring(37, 2) + "." + RecordText.Substring(39, 1) + ",";
																			OutputText = OutputText + RecordText.Substring(40, 2) + ",";
																			OutputText = OutputText + RecordText.Substring(42, 3) + ",";
																			OutputText = OutputText + RecordText.Substring(45, 1);
																			OutputText = OutputText + "\r\n";
																		}
																	}
																	RecordText = "";
																	// Lines accumulate in OutputText. A record whose
																	// fix byte is 255 ends the frame.
																	if (Data[5 + (RecordLength * Record)] == 255) { Record = 11; }
																}
															}
														}
														// All lines of a frame are written together after
														// the record scan, so an exception before this point
														// drops the whole frame.
														OutputFile.Write(OutputText);
													}
													catch (TimeoutException)
													{
														if (!Done)
														{
															MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Timeout Error");
															OutputFile.Close();
															Done = true;
															labelProgress.Text = "";
															status.Visible = false;
															Serial.Close();
														}
													}
													catch (Exception)
													{
														// Unlike FS, no message is shown when Done is
														// already set, so a failure while decoding the last
														// frame only closes the file and port.
														if (!Done)
														{
															MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Unknown Error");
														}
														OutputFile.Close();
														Done = true;
														labelProgress.Text = "";
														status.Visible = false;
														Serial.Close();
													}
												}
												if (Reply == 253)
												{
													OutputFile.Close();
												}
												if (Reply != 252 && Reply != 253)
												{
													ByteIndex = 1;
													Data[1] = Reply;
												}
											}
										}
									}
									catch (TimeoutException)
									{
										if (!Done)
										{
											MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Timeout Error");
											OutputFile.Close();
											Done = true;
											labelProgress.Text = "";
											status.Visible = false;
											Serial.Close();
										}
									}
									catch (Exception)
									{
										MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Unknown Error");
										OutputFile.Close();
										Done = true;
										labelProgress.Text = "";
										status.Visible = false;
										Serial.Close();
									}
								}
							}
						}
						else
						{
							// This else belongs to the Schedule == 2 test. So it also runs after
							// an FS download, and for any schedule value other than 1 or 2 closing
							// the port is all that happens.
							Serial.Close();
						}
						#endregion
					}
				}
				else
				{
					DownMenu.Dispose();
				}
			}
			// This model text has L where the earlier prefix test needs G, so at most one of the
			// two branches runs.
			if (ProductModel.Text == "Iridium LITE G2110L")
			{
				SerialPort Serial;
				int SubState = 0;
				int Reply;
				string RecordText;
				bool Done = false;
				string OutputText;
				string CollarIDString = "";
				int MaxBlocks, MaxLengthBytes;
				string FileTag = "";
				string FixType = "";
				int HourOffset = 0;
				// Buffer used from index 1. One Lite frame fills Data[1..64].
				int[] Data = new int[412];
				int Field, Record, ByteIndex, RecordBytes;

				Download DownMenu = new Download();
				if (DownMenu.ShowDialog(this) == DialogResult.OK)
				{
					DownMenu.Dispose();
					MaxBlocks = 1;
					if (MaxBlocks < 1) { MaxBlocks = 1; }
					if (MaxBlocks > 16380) { MaxBlocks = 16380; }
					if (SerPort.Text == "") { MessageBox.Show("Choose a Serial Port to use!", "Choose Port"); return; }
					// 57600 baud with 500 ms timeouts and no handshaking. DTR and RTS are not
					// asserted.
					Serial = new SerialPort(SerPort.Text, 57600);
					Serial.ReadTimeout = 500;
					Serial.WriteTimeout = 500;
					Serial.DtrEnable = false;
					Serial.RtsEnable = false;
					Serial.Handshake = Handshake.None;
					status.Visible = true;
					progressBar.Value = 0;
					Reply = 0;
					// When PortOpened returns false, the status control is hidden and the handler
					// ends.
					if (!PortOpened(Serial))
					{
						status.Visible = false;
						return;
					}
					// Polling starts only after this prompt is dismissed.
					MessageBox.Show("Please touch the magnet to the gps Collar to begin the download.", "Note");
					status.Visible = true;
					progressBar.Value = 0;
					// Each pass polls with B and reads one reply character. 25 timeouts of 500 ms,
					// about 12.5 seconds, end the loop with the no-response code, and codes from
					// 25 up are results.
					while (SubState < 25)
					{
						try
						{
							Application.DoEvents();
							if (!status.Visible) { SubState = 29; }
							Serial.Write("B");
							Reply = Serial.ReadChar();
							if (Reply == 67) { SubState = 31; }
							if (Reply == 73) { SubState = 32; }
							if (Reply == 72) { SubState = 33; }
							// 82 is the only reply that continues. It raises the timeouts to 10 s
							// and reads the same header as the other branch: two offset digits,
							// six ID characters and a closing character.
							if (Reply == 82)
							{
								Serial.DiscardOutBuffer(); Serial.ReadTimeout = 10000; Serial.WriteTimeout = 10000;
								labelProgress.Text = "Preparing to Download Blocks";
								labelProgress.Visible = true;
								progressBar.Visible = true;
								Refresh();
								if (progressBar.Value < 100) { progressBar.PerformStep(); }
								if (progressBar.Value >= 100) { progressBar.Value = 0; }

								try
								{
									// The two digits are decoded into HourOffset with the same
									// rule as the offset above (values over 50 become negative),
									// but the result is not used afterwards.
									HourOffset = (Serial.ReadChar() - 48) * 10;
									HourOffset = HourOffset + Serial.ReadChar() - 48;
									if (HourOffset > 50)
									{
										HourOffset = -1 * (HourOffset - 50);
									}
									CollarIDString = Convert.ToString(Serial.ReadChar() - 48);
									CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
									CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
									CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
									CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
									CollarIDString = CollarIDString + Convert.ToString(Serial.ReadChar() - 48);
									Reply = Serial.ReadChar();
									SubState = 28;
									if (Reply == 77)
									{
										// After a closing 77 the code writes 0, 0, 0, 0, 1 and
										// then B, one Write call each, and 26 starts the transfer.
										Serial.Write("0");
										Serial.Write("0");
										Serial.Write("0");
										Serial.Write("0");
										Serial.Write("1");
										Serial.Write("B");
										SubState = 26;
									}
								}
								catch (TimeoutException)
								{
									SubState = 28;
								}
							}
							// These tests run after the 82 branch and see Reply as it was last
							// read. When that branch ran, this is the character after the collar
							// ID, so it can replace 28 with 27 or 34.
							if (Reply == 90)
							{
								try
								{
									Serial.DiscardOutBuffer(); Serial.ReadTimeout = 90000; Serial.WriteTimeout = 90000;
									SubState = 27;
								}
								catch (TimeoutException)
								{
									SubState = 25;
								}
							}
							if (Reply == 69)
							{
								try
								{
									Serial.DiscardOutBuffer(); Serial.ReadTimeout = 90000; Serial.WriteTimeout = 90000;
									SubState = 34;
								}
								catch (TimeoutException)
								{
									SubState = 25;
								}
							}
						}
						catch (TimeoutException)
						{
							// Only timeouts count toward 25. Reply values that match no test
							// neither count nor end the loop.
							SubState++;
							labelProgress.Text = "Connecting to the GPS Collar!";
							labelProgress.Visible = true;
							progressBar.Visible = true;
							Refresh();
							if (progressBar.Value < 100) { progressBar.PerformStep(); }
							if (progressBar.Value >= 100) { progressBar.Value = 0; }
						}
					}
					if (SubState == 25)
					{
						MessageBox.Show("No Response from GPS Collar!", "Communication Error");
						Serial.Close();
						labelProgress.Text = "";
						status.Visible = false;
					}
					if (SubState == 34) { MessageBox.Show("Unknown error during communication!", "Unknown Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
					if (SubState == 31) { MessageBox.Show("This software version (BelleVio for Collars) is not compatible with your gps equipment. Please use BelleVio for Collars. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
					if (SubState == 32) { MessageBox.Show("This software version (BelleVio for Collars) is not compatible with your gps equipment. Please use BelleVio for Satellite Collars. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
					if (SubState == 33) { MessageBox.Show("This software version (BelleVio for Collars) is not compatible with your gps equipment. Please use BelleVio. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
					if (SubState == 30) { MessageBox.Show("Communication Attempt Ended", "Aborting Attempt"); Serial.Close(); }
					if (SubState == 29) { Serial.Close(); }
					if (SubState == 28) { MessageBox.Show("Error in Collar ID!", "Communication Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
					if (SubState == 27) { MessageBox.Show("No Data Stored in GPS Collar " + CollarIDString, "Download Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
					if (SubState == 26)
					{
						// Lite frames are 64 bytes read into Data[1..64], because the loop bound
						// is RecordBytes+5 = 65. They are parsed as two 30-byte records, and each frame
						// is acknowledged with "00".
						Serial.ReadTimeout = 5000;
						Serial.WriteTimeout = 5000;
						// Each frame holds two 30-byte record slots, Data[1..30] and Data[31..60].
						// Bytes 61 to 64 are read but not decoded.
						MaxLengthBytes = 30;
						RecordBytes = 60;
						FileTag = "_FS_";
						StreamWriter OutputFile = new StreamWriter("C:\\GarvaRio, Inc.\\GPS\\D" + CollarIDString + FileTag + Convert.ToString(DateTime.Now.DayOfYear) + "-" + Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + ".txt", false, System.Text.Encoding.ASCII);
						while (!Done)
						{
							labelProgress.Text = "Downloading Blocks from GPS Collar " + CollarIDString;
							labelProgress.Visible = true;
							progressBar.Visible = true;
							Refresh();
							if (progressBar.Value < 100) { progressBar.PerformStep(); }
							if (progressBar.Value >= 100) { progressBar.Value = 0; }
							try
							{
								// Every frame is read in full, without the mid-frame checks or
								// resend requests of the other branch.
								for (ByteIndex = 1; ByteIndex < RecordBytes + 5; ByteIndex++)
								{
									Data[ByteIndex] = 0;
									Data[ByteIndex] = Serial.ReadByte();
								}
								// Each frame is acknowledged with two 0 characters before it is
								// decoded.
								Serial.Write("0");
								Serial.Write("0");
								// Three 254 bytes at indexes 58 to 60, the end of the second slot,
								// mark the final frame. The message and port close come first, and
								// the frame is still decoded afterwards.
								if (Data[60] == 254 && Data[59] == 254 && Data[58] == 254)
								{
									Done = true;
									MessageBox.Show("GPS Collar " + CollarIDString + ", Download Complete", "GPS Download");
									Serial.Close();
									labelProgress.Text = "";
									status.Visible = false;
								}
								try
								{
									RecordText = "";
									OutputText = "";
									for (Record = 0; Record < 2; Record++)
									{
										for (Field = 1; Field <= MaxLengthBytes; Field++)
										{
											// A 254 in either of the first two bytes of a slot
											// skips all of its fields.
											if (Data[1 + (MaxLengthBytes * Record)] != 254 && Data[2 + (MaxLengthBytes * Record)] != 254)
											{
												try
												{
													// Only bytes 1 to 23 of each slot are formatted.
													// Fields 6, 11, 16 and 21 again add no comma. Unlike
													// FS, no byte is log-converted, and the line has no
													// trailing comma.
													if (Field == 1)
													{
														RecordText = Convert.ToString(Data[1 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 2)
													{
														RecordText = RecordText + Convert.ToString(Data[2 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 3)
													{
														if (Data[3 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[3 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 4)
													{
														if (Data[4 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[4 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 5)
													{
														if (Data[5 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[5 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 6) { RecordText = RecordText + Convert.ToString(Data[6 + (MaxLengthBytes * Record)]); }
													if (Field == 7)
													{
														if (Data[7 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[7 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 8)
													{
														if (Data[8 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[8 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 9)
													{
														if (Data[9 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[9 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 10)
													{
														if (Data[10 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[10 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 11) { RecordText = RecordText + Convert.ToString(Data[11 + (MaxLengthBytes * Record)]); }
													if (Field == 12)
													{
														if (Data[12 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[12 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 13)
													{
														if (Data[13 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[13 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 14)
													{
														if (Data[14 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[14 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 15)
													{
														if (Data[15 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[15 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 16) { RecordText = RecordText + Convert.ToString(Data[16 + (MaxLengthBytes * Record)]); }
													if (Field == 17)
													{
														if (Data[17 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[17 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 18)
													{
														if (Data[18 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[18 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 19)
													{
														if (Data[19 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[19 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 20)
													{
														if (Data[20 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[20 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 21) { RecordText = RecordText + Convert.ToString(Data[21 + (MaxLengthBytes * Record)]); }
													if (Field == 22)
													{
														if (Data[22 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[22 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 23)
													{
														if (Data[23 + (MaxLengthBytes * Record)] < 10) { RecordText = RecordText + "0"; }
														RecordText = RecordText + Convert.ToString(Data[23 + (MaxLengthBytes * Record)]);
													}
												}
												catch (Exception)
												{
													// A formatting failure writes Data Error and moves
													// Field past 30 and Record to 2, so neither loop
													// goes on for this frame.
													RecordText = "";
													OutputText = "";
													Field = 31;
													Record = 2;
													OutputFile.Write("Data Error\r\n");
												}
											}
											// A line is written when the slot's last field has
											// passed. Lines of 45 characters or fewer become Data
											// Error.
											if (Field == MaxLengthBytes && RecordText != "")
											{
												if (RecordText != "")
												{
													if (RecordText.Length > 45) { OutputText = RecordText + "\r\n"; }
													else { OutputText = "Data Error\r\n"; }
												}
												RecordText = "";
												// Both records of a frame are written, those of the
												// final frame too. FixType is never assigned on
												// this path, so the third line writes nothing.
												if (Record == 0) { OutputFile.Write(OutputText); }
												if (Record == 1) { OutputFile.Write(OutputText); }
												if (Done && Record == 0 && FixType == "3") { OutputFile.Write(OutputText); }
											}
										}
										// The file is closed after the second slot of the final
										// frame. While Done is false this does nothing and the
										// next frame is read.
										if (Done && Record > 0)
										{
											OutputFile.Close();
										}
									}
								}
								catch (TimeoutException)
								{
									if (!Done)
									{
										MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Timeout Error");
										OutputFile.Close();
										Done = true;
										labelProgress.Text = "";
										status.Visible = false;
										Serial.Close();
									}
								}
							}
							catch (TimeoutException)
							{
								// A timeout while reading a frame (5 s per read after the
								// handshake) ends the download and closes the partial file.
								if (!Done)
								{
									MessageBox.Show("Error Downloading from GPS Collar " + CollarIDString, "Timeout Error");
									OutputFile.Close();
									Done = true;
									labelProgress.Text = "";
									status.Visible = false;
									Serial.Close();
								}
							}
						}
					}
				}
				else
				{
					// On any result other than OK the dialog is only disposed and nothing is sent
					// to the collar.
					DownMenu.Dispose();
				}
			}
		}
	}
}
