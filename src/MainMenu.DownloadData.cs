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
		/// Click handler that downloads fixes from a GPS collar. Which protocol runs depends on the
		/// ProductModel text, and the two branches below keep separate local state. Every exit path
		/// is meant to close the port and hide the status panel. A path that skips this leaves the
		/// port open for the next click.
		/// </summary>
		void DownloadData_Click(object sender, EventArgs e)
		{
			// Every listed Iridium model (G2110E2, G5 and G5M: those the erase accepts) takes the
			// G2110E path; the LITE model has its own branch below.
			if (ProductModel.Text.StartsWith("Iridium G"))
			{
				SerialPort Serial;
				// SubState drives the handshake. While it is below 925 it counts timed-out
				// attempts, and values from 925 up are result codes examined after the loop. The
				// same variable is reused later as the record counter in the decode loops.
				int SubState = 0;
				int TimeDiff;
				// TimeDiffN holds the signed hour offset the collar reports during the handshake.
				// It is subtracted from each fix hour when building the output timestamp.
				int TimeDiffN = 0;
				int BytesInReceived;
				string DateString;
				bool Done = false;
				bool OpenPort = false;
				string FileNameString;
				string Year;
				string ColarIDString = "";
				int TryCount = 0;
				int DownloadType = 0;
				byte Storageo;
				int Seconds = 0;
				float MantisaF = 0; float ExpoF1 = 0; float ExpoF2 = 0; float L1 = 0; float L2 = 0;
				float LongitudeF;
				float LatitudeF;
				int Trunk, Trunk2;
				int ByteIndex;
				byte Sign = 0;
				string Model = "";
				// Index 0 is never used. Bytes are stored from index 1 so that record field n of
				// record r lands at Data[n + 23*r].
				int[] Data = new int[256];
				string Satterllites = "";
				int BlockCount;

				Download DownMenu = new Download();
				if (DownMenu.ShowDialog(this) == DialogResult.OK)
				{
					// The value from GetData picks the download mode. A value of 1 runs the
					// fixed-schedule (FS) block download and 2 runs the variable-schedule (VS)
					// one.
					BlockCount = DownMenu.GetData();
					// The format value selects the coordinate output format used by the VS
					// decoder. A value of 1 gives degrees and decimal minutes with a hemisphere
					// letter, and 2 gives signed decimal degrees.
					DownloadType = DownMenu.GetFormat();
					DownMenu.Dispose();
					OpenPort = true;
					if (SerPort.Text == "") { MessageBox.Show("Choose a Serial Port to use!", "Choose Port"); }
					else
					{
						Serial = new SerialPort(SerPort.Text);
						if (OpenPort)
						{
							try
							{
								// The G2110E link runs at 28800 baud. The Lite branch below uses
								// 57600, so the two cannot share one port setup.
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
								MessageBox.Show("Unable to open " + SerPort.Text + ": " + ex.Message, "Port Error");
								return;
							}
						}
						#region OneWay GPS Collar Download
						if (BlockCount == 1)
						{
							// Short 100 ms timeouts keep each polling attempt quick. The counter
							// then reaches 925 after roughly 925 silent attempts, and the timeouts
							// are raised to 60 s once the collar answers.
							Serial.ReadTimeout = 100;
							Serial.WriteTimeout = 100;
							BytesInReceived = 0;

							status.Visible = true;
							progressBar.Value = 0;
							// Handshake loop. It sends "B" and expects two status characters. The
							// first pair that matches decides the outcome, and every timeout
							// advances SubState by one.
							while (SubState < 925)
							{
								TimeDiff = 0;
								try
								{
									// DoEvents lets the UI process a cancel while this loop is
									// blocking. Hiding the status panel sets 929, which ends the
									// loop without matching any result message below.
									System.Windows.Forms.Application.DoEvents();
									if (!status.Visible) { SubState = 929; }
									Serial.Write("B");
									BytesInReceived = Serial.ReadChar();
									TimeDiff = Serial.ReadChar();
									// Each reply value in the second character maps to a distinct
									// result code. The later checks overwrite the earlier ones, so
									// only the last matching test decides SubState.
									if (TimeDiff == 90) { Serial.DiscardOutBuffer(); Serial.ReadTimeout = 60000; Serial.WriteTimeout = 60000; SubState = 927; }
									if (TimeDiff == 82) { SubState = 931; }
									if (TimeDiff == 67) { SubState = 932; }
									if (TimeDiff == 72) { SubState = 933; }
									// Only this exact two-character reply continues the download.
									// The "K" sent next asks the collar for its time offset and
									// ID.
									if (BytesInReceived == 73 && TimeDiff == 82)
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
											// Two ASCII digits form the offset, and subtracting 48
											// turns '0'..'9' into 0..9. For example, "1","2" gives
											// 12. Values above 50 encode negatives, so "5","3"
											// gives 53, which becomes -3.
											TimeDiffN = (Serial.ReadChar() - 48) * 10;
											TimeDiffN = TimeDiffN + Serial.ReadChar() - 48;
											if (TimeDiffN > 50)
											{
												TimeDiffN = -1 * (TimeDiffN - 50);
											}
											// The collar ID is six ASCII digits concatenated as
											// text. A non-digit character yields a negative or
											// multi-digit piece, because the subtraction is not
											// range-checked.
											ColarIDString = Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											BytesInReceived = Serial.ReadChar();
											// SubState is set to the "bad ID" code first. It is
											// promoted to 926 only when the trailing confirmation
											// character matches, so a short or wrong reply ends in
											// the ID error.
											SubState = 928;
											if (BytesInReceived == 77)
											{
												// This "B" acknowledges the ID and starts the block
												// transfer.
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
									// A timeout counts as one failed attempt. When the collar ID
									// box reads "New Collar Program", reaching 925 is retried up
									// to 9 more times by resetting the counter to 0.
									SubState++;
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
									// The first character may have arrived before the second read
									// timed out, so the first character alone is checked here for
									// the same incompatibility and no-data replies.
									if (BytesInReceived == 82) { SubState = 931; }
									if (BytesInReceived == 67) { SubState = 932; }
									if (BytesInReceived == 90)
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
							if (SubState == 931) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio for Collars. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 932) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio for Collars. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 933) { MessageBox.Show("This software version (BelleVio) is not compatible with your gps equipment. Please use BelleVio. Contact GALVEFEN if you need further assistance.", "Software Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 930) { MessageBox.Show("Communication Attempt Ended", "Aborting Attempt"); Serial.Close(); }
							if (SubState == 929) { Serial.Close(); }
							if (SubState == 928) { MessageBox.Show("Error in Collar ID!", "Communication Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 927) { MessageBox.Show("No Fixed Schedule Data Stored in GPS Collar " + ColarIDString, "Download Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 926)
							{
								Serial.ReadTimeout = 60000;
								Serial.WriteTimeout = 60000;
								// The output file goes to a fixed folder that must already exist,
								// or the constructor throws. The name uses the collar ID, "_FS_",
								// the day of year and hour+minute without padding. For example,
								// day 32 at 9:05 gives "32-95".
								StreamWriter RadiosthDreport = new StreamWriter("C:\\GarvaRio, Inc.\\GPS\\D" + ColarIDString + "_FS_" + Convert.ToString(DateTime.Now.DayOfYear) + "-" + Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + ".txt", false, System.Text.Encoding.ASCII);
								while (!Done)
								{
									labelProgress.Text = "Downloading Blocks from GPS Collar " + ColarIDString;
									labelProgress.Visible = true;
									progressBar.Visible = true;
									Refresh();
									if (progressBar.Value < 100) { progressBar.PerformStep(); }
									if (progressBar.Value >= 100) { progressBar.Value = 0; }
									try
									{
										// The FS transfer reads frames into Data[1..255]. Three
										// consecutive 254 bytes inside a frame, or a frame that
										// does not end in 254,254, makes the code send "#" and
										// restart at index 1, which appears to request a resend.
										Trunk = 1;
										for (Trunk = 1; Trunk < 256; Trunk++)
										{
											Data[Trunk] = 0;
											Data[Trunk] = Serial.ReadByte();
											// Setting Trunk to 0 makes the for-increment bring it
											// back to 1, so the next byte overwrites Data[1].
											if (Trunk > 2 && Trunk < 255 && Data[Trunk - 2] == 254 && Data[Trunk - 1] == 254 && Data[Trunk] == 254)
											{ Trunk = 0; Serial.Write("#"); }
											if (Trunk == 255 && (Data[255] != 254 || Data[254] != 254))
											{ Trunk = 0; Serial.Write("#"); }
											// A frame ending in two 254 bytes is complete. "B"
											// requests the next frame, and the single byte read
											// back is either an end marker (253 done, 252 error)
											// or the first byte of the next frame.
											if (Trunk == 255 && Data[255] == 254 && Data[254] == 254)
											{
												Serial.Write("B");
												BytesInReceived = 0;
												BytesInReceived = Serial.ReadByte();
												if (BytesInReceived == 253)
												{
													Done = true;
													// The file path is taken from the writer's
													// underlying FileStream while it is still open. The
													// writer is closed after the frame has been decoded,
													// so that the last frame is still written.
													MessageBox.Show("GPS Collar " + ColarIDString + ", Download Complete.\r\n\r\nYou can find your file in the location:\r\n" + ((FileStream)RadiosthDreport.BaseStream).Name, "GPS Download");
													Serial.Close();
													labelProgress.Text = "";
													status.Visible = false;
												}
												if (BytesInReceived == 252)
												{
													Done = true;
													MessageBox.Show("GPS Collar " + ColarIDString + ", Download Errored", "Transmit Error");
													Serial.Close();
													RadiosthDreport.Close();
													labelProgress.Text = "";
													status.Visible = false;
												}
												// The frame is decoded unless the collar signalled
												// an error, so on 253 the final frame is still
												// parsed before the file is closed below.
												if (BytesInReceived != 252)
												{
													try
													{
														DateString = "";
														FileNameString = "";
														// Each FS frame holds 11 records of 23 bytes, which
														// covers bytes 1..253. A record whose first two
														// bytes are 254 is padding and is skipped.
														int BRK = 23;
														for (SubState = 0; SubState < 11; SubState++)
														{
															TimeDiff = 0;

															for (TimeDiff = 1; TimeDiff <= BRK; TimeDiff++)
															{
																if (Data[1 + (BRK * SubState)] != 254 && Data[2 + (BRK * SubState)] != 254)
																{
																	try
																	{
																		if (TimeDiff == 1)
																		{
																			DateString = Convert.ToString(Data[1 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 2)
																		{
																			DateString = DateString + Convert.ToString(Data[2 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 3)
																		{
																			// Single-digit values get one leading zero so that
																			// fixed-width columns line up. Field 5 gets two
																			// zeros, but only when it is below 10.
																			if (Data[3 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[3 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 4)
																		{
																			if (Data[4 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[4 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 5)
																		{
																			if (Data[5 + (BRK * SubState)] < 10) { DateString = DateString + "00"; }
																			DateString = DateString + Convert.ToString(Data[5 + (BRK * SubState)]) + ",";
																		}
																		// Fields 6, 11, 16 and 21 are appended without a
																		// trailing comma. Each one is concatenated directly
																		// onto the next two-digit field in the output line.
																		if (TimeDiff == 6) { DateString = DateString + Convert.ToString(Data[6 + (BRK * SubState)]); }
																		if (TimeDiff == 7)
																		{
																			if (Data[7 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[7 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 8)
																		{
																			if (Data[8 + (BRK * SubState)] > 0)
																			{
																				// Signal bytes are converted to a dB-style figure as
																				// 20*log10(v/10)+23. For example, v=100 gives 43 and
																				// v=10 gives 23. A zero byte is left as 0 to avoid
																				// log10(0).
																				Data[8 + (BRK * SubState)] = Convert.ToInt32(20 * Math.Log10((Convert.ToDouble(Data[8 + (BRK * SubState)]) / 10)) + 23);
																			}
																			if (Data[8 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[8 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 9)
																		{
																			if (Data[9 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[9 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 10)
																		{
																			if (Data[10 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[10 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 11) { DateString = DateString + Convert.ToString(Data[11 + (BRK * SubState)]); }
																		if (TimeDiff == 12)
																		{
																			if (Data[12 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[12 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 13)
																		{
																			if (Data[13 + (BRK * SubState)] > 0) { Data[13 + (BRK * SubState)] = Convert.ToInt32(20 * Math.Log10((Convert.ToDouble(Data[13 + (BRK * SubState)]) / 10)) + 23); }
																			if (Data[13 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[13 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 14)
																		{
																			if (Data[14 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[14 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 15)
																		{
																			if (Data[15 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[15 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 16) { DateString = DateString + Convert.ToString(Data[16 + (BRK * SubState)]); }
																		if (TimeDiff == 17)
																		{
																			if (Data[17 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[17 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 18)
																		{
																			if (Data[18 + (BRK * SubState)] > 0) { Data[18 + (BRK * SubState)] = Convert.ToInt32(20 * Math.Log10((Convert.ToDouble(Data[18 + (BRK * SubState)]) / 10)) + 23); }
																			if (Data[18 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[18 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 19)
																		{
																			if (Data[19 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[19 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 20)
																		{
																			if (Data[20 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[20 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 21) { DateString = DateString + Convert.ToString(Data[21 + (BRK * SubState)]); }
																		if (TimeDiff == 22)
																		{
																			if (Data[22 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[22 + (BRK * SubState)]) + ",";
																		}
																		if (TimeDiff == 23)
																		{
																			if (Data[23 + (BRK * SubState)] > 0) { Data[23 + (BRK * SubState)] = Convert.ToInt32(20 * Math.Log10((Convert.ToDouble(Data[23 + (BRK * SubState)]) / 10)) + 23); }
																			if (Data[23 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[23 + (BRK * SubState)]) + ",";
																		}
																	}
																	catch (Exception)
																	{
																		// Any decode error writes a "Data Error" line, and
																		// forcing both counters to their limits abandons the
																		// rest of this frame.
																		DateString = "";
																		FileNameString = "";
																		TimeDiff = 23;
																		SubState = 11;
																		RadiosthDreport.Write("Data Error\r\n");
																	}
																}
																if (TimeDiff == BRK && DateString != "")
																{
																	if (DateString != "")
																	{
																		// A complete record yields more than 45 characters.
																		// Anything shorter is written as "Data Error"
																		// instead of a partial line.
																		if (DateString.Length > 45) { FileNameString = DateString + "\r\n"; }
																		else { FileNameString = "Data Error\r\n"; }
																	}
																	DateString = "";
																	if (!Done || BytesInReceived == 253)
																	{
																		RadiosthDreport.Write(FileNameString);
																	}
																	// Satterllites is only assigned in the VS decoder,
																	// so on this path the condition depends on whatever
																	// value that variable still holds.
																	if (Done && SubState == 0 && Satterllites == "3")
																	{
																		RadiosthDreport.Write(FileNameString);
																	}
																}
															}
														}
													}
													catch (TimeoutException)
													{
														if (!Done)
														{
															MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Timeout Error");
															RadiosthDreport.Close();
															Done = true;
															labelProgress.Text = "";
															status.Visible = false;
															Serial.Close();
														}
													}
													catch (Exception)
													{
														MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Unknown Error");
														RadiosthDreport.Close();
														Done = true;
														labelProgress.Text = "";
														status.Visible = false;
														Serial.Close();
													}
												}
												if (BytesInReceived == 253)
												{
													RadiosthDreport.Close();
												}
												if (BytesInReceived != 252 && BytesInReceived != 253)
												{
													// The byte read after "B" was neither end marker, so
													// it is the first byte of the next frame. Setting
													// Trunk to 1 lets the loop increment place the
													// following byte at index 2.
													Trunk = 1;
													Data[1] = BytesInReceived;
												}
											}
										}
									}
									catch (TimeoutException)
									{
										if (!Done)
										{
											MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Timeout Error");
											RadiosthDreport.Close();
											Done = true;
											labelProgress.Text = "";
											status.Visible = false;
											Serial.Close();
										}
									}
									catch (Exception Ex)
									{
										MessageBox.Show(Ex.Message);
										MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Unknown Error");
										RadiosthDreport.Close();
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
						// The VS download mirrors the FS handshake but opens with "C" instead of
						// "B". Its frames end in three 254 bytes rather than two.
						if (BlockCount == 2)
						{
							Serial.ReadTimeout = 100;
							Serial.WriteTimeout = 100;
							BytesInReceived = 0;

							status.Visible = true;
							progressBar.Value = 0;
							while (SubState < 925)
							{
								TimeDiff = 0;
								try
								{
									Application.DoEvents();
									if (!status.Visible) { SubState = 929; }
									Serial.Write("C");
									BytesInReceived = Serial.ReadChar();
									TimeDiff = Serial.ReadChar();
									if (TimeDiff == 90) { Serial.DiscardOutBuffer(); Serial.ReadTimeout = 60000; Serial.WriteTimeout = 60000; SubState = 927; }
									if (TimeDiff == 82) { SubState = 931; }
									if (TimeDiff == 67) { SubState = 932; }
									if (TimeDiff == 72) { SubState = 933; }
									if (BytesInReceived == 73 && TimeDiff == 82)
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
											TimeDiffN = (Serial.ReadChar() - 48) * 10;
											TimeDiffN = TimeDiffN + Serial.ReadChar() - 48;
											if (TimeDiffN > 50)
											{
												TimeDiffN = -1 * (TimeDiffN - 50);
											}
											ColarIDString = Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
											BytesInReceived = Serial.ReadChar();
											SubState = 928;
											if (BytesInReceived == 77)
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
									if (BytesInReceived == 82) { SubState = 931; }
									if (BytesInReceived == 67) { SubState = 932; }
									if (BytesInReceived == 90)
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
							if (SubState == 927) { MessageBox.Show("No Variable Schedule Data Stored in GPS Collar " + ColarIDString, "Download Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
							if (SubState == 926)
							{
								Serial.ReadTimeout = 60000;
								Serial.WriteTimeout = 60000;
								// The VS file name uses "_VS_" in place of "_FS_". Otherwise it
								// follows the same folder and timestamp rules as the FS file.
								StreamWriter RadiosthDreport = new StreamWriter("C:\\GarvaRio, Inc.\\GPS\\D" + ColarIDString + "_VS_" + Convert.ToString(DateTime.Now.DayOfYear) + "-" + Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + ".txt", false, System.Text.Encoding.ASCII);
								RadiosthDreport.Write("Year,JulianDay,Hour,Minute,Status,Activity,Temperature,BlockNumber,Latitude,Longitude,HDOP,NumSats,FixTime,2D/3D\r\n");
								while (!Done)
								{
									labelProgress.Text = "Downloading Blocks from GPS Collar " + ColarIDString;
									labelProgress.Visible = true;
									progressBar.Visible = true;
									Refresh();
									if (progressBar.Value < 100) { progressBar.PerformStep(); }
									if (progressBar.Value >= 100) { progressBar.Value = 0; }
									try
									{
										ByteIndex = 1;
										for (ByteIndex = 1; ByteIndex < 256; ByteIndex++)
										{
											Data[ByteIndex] = 0;
											Data[ByteIndex] = Serial.ReadByte();
											if (ByteIndex > 2 && ByteIndex < 255 && Data[ByteIndex - 2] == 254 && Data[ByteIndex - 1] == 254 && Data[ByteIndex] == 254)
											{ ByteIndex = 0; Serial.Write("#"); }
											// VS frames are accepted only when bytes 253..255 are
											// all 254. Any other ending, or a 254,254,254 run
											// earlier in the frame, causes a "#" and a re-read
											// from index 1.
											if (ByteIndex == 255 && (Data[255] != 254 || Data[254] != 254 || Data[253] != 254))
											{ ByteIndex = 0; Serial.Write("#"); }
											if (ByteIndex == 255 && Data[255] == 254 && Data[254] == 254 && Data[253] == 254)
											{
												Serial.Write("B");
												BytesInReceived = 0;
												BytesInReceived = Serial.ReadByte();
												if (BytesInReceived == 253)
												{
													Done = true;
													MessageBox.Show("GPS Collar " + ColarIDString + ", Download Complete", "GPS Download");
													Serial.Close();
													labelProgress.Text = "";
													status.Visible = false;
												}
												if (BytesInReceived == 252)
												{
													Done = true;
													MessageBox.Show("GPS Collar " + ColarIDString + ", Download Errored", "Transmit Error");
													Serial.Close();
													RadiosthDreport.Close();
													labelProgress.Text = "";
													status.Visible = false;
												}
												if (BytesInReceived != 252)
												{
													try
													{
														DateString = "";
														FileNameString = "";
														SubState = 0;

														// VS records are 23 bytes, and records 0..10 are
														// scanned: bytes 1..253, the last record's unused
														// last byte shared with the end marker. The lines
														// built are written once the scan ends.
														for (SubState = 0; SubState < 11; SubState++)
														{
															TimeDiff = 0;
															int BRK = 23;
															// TimeDiff starts at 0 here, and field 0 matches no
															// branch. Each field handler appends a fixed-width
															// piece, so later Substring offsets depend on every
															// field keeping its exact width.
															for (TimeDiff = 0; TimeDiff < BRK ; TimeDiff++)
															{
																if (TimeDiff == 1)
																{
																	// A byte of 255 in the first position marks an empty
																	// record. It stops the frame.
																	Storageo = Convert.ToByte(Data[1 + (BRK * SubState)]);
																	if (Storageo == 255)
																	{
																		TimeDiff = BRK; SubState = 11;
																	}
																	else
																	{
																		// The first byte packs the two-digit year as tens
																		// and units. For example, 24 gives "24". The tens
																		// part is always below 10 for a byte, so the leading
																		// "0" is replaced by the tens digit.
																		if ((Storageo / 10) < 10) { DateString = "0"; }
																		DateString = DateString + Convert.ToString(Storageo / 10);
																		if ((Storageo % 10) == 10) { DateString = DateString + "0"; }
																		else { DateString = DateString + Convert.ToString(Storageo % 10); }
																		// Model captures the year digits of the first record
																		// seen and is not changed afterwards.
																		if (Model == "") { Model = DateString.Substring(0, 2); }
																	}
																}
																if (TimeDiff == 2)
																{
																	if (Data[2 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																	DateString = DateString + Convert.ToString(Data[2 + (BRK * SubState)]);
																}
																if (TimeDiff == 3)
																{
																	if (Data[3 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																	DateString = DateString + Convert.ToString(Data[3 + (BRK * SubState)]);
																	// Positions 5..6 hold the hour after year (2 chars)
																	// and day (3 chars). An hour above 23 discards the
																	// record, and the scan goes on with the next one.
																	if (Convert.ToInt16(DateString.Substring(5, 2)) > 23)
																	{
																		DateString = "";
																		TimeDiff = BRK;
																	}
																}
																if (TimeDiff == 4)
																{
																	if (Data[4 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																	DateString = DateString + Convert.ToString(Data[4 + (BRK * SubState)]);
																	// Positions 7..8 hold the minute. A value above 59
																	// is handled the same way as a bad hour.
																	if (Convert.ToInt16(DateString.Substring(7, 2)) > 59)
																	{
																		DateString = "";
																		TimeDiff = BRK;
																	}
																}
																if (TimeDiff == 5)
																{
																	// The fix-quality byte maps to a one-digit code
																	// written to the output. A value of 255 marks the
																	// last record, and the frame ends after it.
																	if (Data[5 + (BRK * SubState)] == 192) { Satterllites = "2"; DateString = DateString + "2"; }
																	if (Data[5 + (BRK * SubState)] == 208) { Satterllites = "1"; DateString = DateString + "1"; }
																	if (Data[5 + (BRK * SubState)] == 224) { Satterllites = "0"; DateString = DateString + "0"; }
																	if (Data[5 + (BRK * SubState)] == 240) { Satterllites = "4"; DateString = DateString + "4"; }
																	if (Data[5 + (BRK * SubState)] == 255) { Satterllites = "3"; DateString = DateString + "3"; }
																}
																if (TimeDiff == 6)
																{
																	// For fix codes 0 and 3, filler 255 bytes are zeroed
																	// so that the padded fields stay numeric.
																	if (Data[6 + (BRK * SubState)] == 255) { if (Satterllites == "0" || Satterllites == "3") { Data[6 + (BRK * SubState)] = 0; } }
																	if (Data[6 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																	DateString = DateString + Convert.ToString(Data[6 + (BRK * SubState)]);
																}
																if (TimeDiff == 7)
																{
																	if (Data[7 + (BRK * SubState)] == 255) { if (Satterllites == "0" || Satterllites == "3") { Data[7 + (BRK * SubState)] = 0; } }
																	// Values up to 80 are written as "+nn". Values above
																	// 80 are offset by 80 and written as "-nn". For
																	// example, 85 becomes "-05". Data entries are never
																	// negative, so the "+00" branch is not reached.
																	if (Data[7 + (BRK * SubState)] <= 80)
																	{
																		if (Data[7 + (BRK * SubState)] < 0) { DateString = DateString + "+00"; }
																		else
																		{
																			DateString = DateString + "+";
																			if (Data[7 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																			DateString = DateString + Convert.ToString(Data[7 + (BRK * SubState)]);
																		}
																	}
																	else
																	{
																		DateString = DateString + "-";
																		if ((Data[7 + (BRK * SubState)] - 80) < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Convert.ToString(Data[7 + (BRK * SubState)] - 80);
																	}
																}
																if (TimeDiff == 8)
																{
																	if (Data[8 + (BRK * SubState)] == 255) { if (Satterllites == "0" || Satterllites == "3") { Data[8 + (BRK * SubState)] = 0; } }
																	// Bytes 8 and 9 form a big-endian count. For
																	// example, 1 and 44 give 1*256+44 = 300, padded to
																	// "00300".
																	Seconds = Data[8 + (BRK * SubState)] * 256;
																}
																if (TimeDiff == 9)
																{
																	if (Data[9 + (BRK * SubState)] == 255) { if (Satterllites == "0" || Satterllites == "3") { Data[9 + (BRK * SubState)] = 0; } }
																	Seconds = Seconds + Data[9 + (BRK * SubState)];
																	if (Seconds < 10000) { DateString = DateString + "0"; }
																	if (Seconds < 1000) { DateString = DateString + "0"; }
																	if (Seconds < 100) { DateString = DateString + "0"; }
																	if (Seconds < 10) { DateString = DateString + "0"; }
																	DateString = DateString + Convert.ToString(Seconds);
																}
																if (TimeDiff == 10)
																{
																	// Position bytes of 255 are zeroed unless the fix
																	// code is 2, so only code-2 records keep 255 in the
																	// coordinate bytes.
																	if (Data[10 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[10 + (BRK * SubState)] = 0; }
																	// Latitude is rebuilt from four bytes like an IEEE
																	// single-precision float. The top bit of the first
																	// byte is the sign, the low 7 bits plus the top bit
																	// of the second byte form the exponent, and the rest
																	// is the fraction.
																	MantisaF = (Data[10 + (BRK * SubState)] & 127);
																	Sign = (Convert.ToByte(Data[10 + (BRK * SubState)] & 128));
																}
																if (TimeDiff == 11)
																{
																	if (Data[11 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[11 + (BRK * SubState)] = 0; }
																	ExpoF1 = (Data[11 + (BRK * SubState)] & 128);
																	ExpoF2 = (Data[11 + (BRK * SubState)] & 127);
																}
																if (TimeDiff == 12)
																{
																	if (Data[12 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[12 + (BRK * SubState)] = 0; }
																	L1 = (Data[12 + (BRK * SubState)]);
																}
																if (TimeDiff == 13)
																{
																	if (Data[13 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[13 + (BRK * SubState)] = 0; }
																	L2 = (Data[13 + (BRK * SubState)]);
																	// The value = (1 + fraction) * 2^(exponent-127), in
																	// radians. For example, bytes 63,128,0,0 give
																	// fraction 0 and exponent 127, which is 1 rad, or
																	// about 57.2958 degrees after the next line.
																	LatitudeF = Convert.ToSingle(((1 + (ExpoF2 + (L1 + (L2 / 256)) / 256) / 128) * Math.Pow(2, (MantisaF * 2 + (ExpoF1 / 128) - 127))));
																	LatitudeF = Convert.ToSingle(LatitudeF * 180f / Math.PI);
																	if (DownloadType == 1)
																	{
																		// Format 1 writes 2-digit degrees followed by
																		// minutes*10000 as 6 digits. For example, 57.2958
																		// degrees gives "57" and "177467", later split as
																		// "5717.7467". The hemisphere letter comes from the
																		// sign bit.
																		Trunk = Convert.ToInt16(Math.Floor(Math.Abs(LatitudeF)));
																		if (Trunk < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Convert.ToString(Trunk);
																		Trunk2 = Convert.ToInt32(Math.Floor((Math.Abs(LatitudeF) - Trunk) * 600000));
																		if (Trunk2 < 100000) { DateString = DateString + "0"; }
																		if (Trunk2 < 10000) { DateString = DateString + "0"; }
																		if (Trunk2 < 1000) { DateString = DateString + "0"; }
																		if (Trunk2 < 100) { DateString = DateString + "0"; }
																		if (Trunk2 < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Convert.ToString(Trunk2);
																		// An exactly zero coordinate gets a "0" in place of
																		// the hemisphere letter, so the column width stays
																		// the same.
																		if (Trunk == 0 && Trunk2 == 0) { DateString = DateString + "0"; }
																		else
																		{
																			if (Sign == 128) { DateString = DateString + "S"; }
																			if (Sign == 0) { DateString = DateString + "N"; }
																		}
																	}
																	if (DownloadType == 2)
																	{
																		Trunk = Convert.ToInt16(Math.Floor(Math.Abs(LatitudeF)));
																		// Format 2 writes a sign, 2-digit degrees and 5
																		// fractional digits. A value that rounds to 0 at
																		// 1e-5 degrees is written with "0" in place of the
																		// sign.
																		if (Convert.ToInt32(LatitudeF * 100000) == 0)
																		{ DateString = DateString + "0"; }
																		else
																		{
																			if (Sign == 128) { DateString = DateString + "-"; }
																			if (Sign == 0) { DateString = DateString + "+"; }
																		}
																		if (Trunk < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Trunk.ToString();
																		Trunk2 = Convert.ToInt32(Math.Floor((Math.Abs(LatitudeF) - Trunk) * 100000));
																		if (Trunk2 < 10000) { DateString = DateString + "0"; }
																		if (Trunk2 < 1000) { DateString = DateString + "0"; }
																		if (Trunk2 < 100) { DateString = DateString + "0"; }
																		if (Trunk2 < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Trunk2.ToString();
																	}
																}
																if (TimeDiff == 14)
																{
																	if (Data[14 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[14 + (BRK * SubState)] = 0; }
																	MantisaF = (Data[14 + (BRK * SubState)] & 127);
																	Sign = (Convert.ToByte(Data[14 + (BRK * SubState)] & 128));
																}
																if (TimeDiff == 15)
																{
																	if (Data[15 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[15 + (BRK * SubState)] = 0; }
																	ExpoF1 = (Data[15 + (BRK * SubState)] & 128);
																	ExpoF2 = (Data[15 + (BRK * SubState)] & 127);
																}
																if (TimeDiff == 16)
																{
																	if (Data[16 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[16 + (BRK * SubState)] = 0; }
																	L1 = (Data[16 + (BRK * SubState)]);
																}
																if (TimeDiff == 17)
																{
																	if (Data[17 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[17 + (BRK * SubState)] = 0; }
																	L2 = (Data[17 + (BRK * SubState)]);
																	LongitudeF = Convert.ToSingle(((1 + (ExpoF2 + (L1 + (L2 / 256)) / 256) / 128) * Math.Pow(2, (MantisaF * 2 + (ExpoF1 / 128) - 127))));
																	LongitudeF = Convert.ToSingle(LongitudeF * 180f / Math.PI);
																	if (DownloadType == 1)
																	{
																		// Longitude uses the same float rebuild as latitude.
																		// It is padded to 3 degree digits, with E/W letters
																		// for format 1.
																		Trunk = Convert.ToInt16(Math.Floor(Math.Abs(LongitudeF)));
																		if (Trunk < 100) { DateString = DateString + "0"; }
																		if (Trunk < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Convert.ToString(Trunk);
																		Trunk2 = Convert.ToInt32(Math.Floor((Math.Abs(LongitudeF) - Trunk) * 600000));
																		if (Trunk2 < 100000) { DateString = DateString + "0"; }
																		if (Trunk2 < 10000) { DateString = DateString + "0"; }
																		if (Trunk2 < 1000) { DateString = DateString + "0"; }
																		if (Trunk2 < 100) { DateString = DateString + "0"; }
																		if (Trunk2 < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Convert.ToString(Trunk2);
																		if (Trunk == 0 && Trunk2 == 0) { DateString = DateString + "0"; }
																		else
																		{
																			if (Sign == 128) { DateString = DateString + "W"; }
																			if (Sign == 0) { DateString = DateString + "E"; }
																		}
																	}
																	if (DownloadType == 2)
																	{
																		Trunk = Convert.ToInt16(Math.Floor(Math.Abs(LongitudeF)));
																		if (Convert.ToInt32(LongitudeF * 100000) == 0)
																		{ DateString = DateString + "0"; }
																		else
																		{
																			if (Sign == 128) { DateString = DateString + "-"; }
																			if (Sign == 0) { DateString = DateString + "+"; }
																		}
																		if (Trunk < 100) { DateString = DateString + "0"; }
																		if (Trunk < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Trunk.ToString();
																		Trunk2 = Convert.ToInt32(Math.Floor((Math.Abs(LongitudeF) - Trunk) * 100000));
																		if (Trunk2 < 10000) { DateString = DateString + "0"; }
																		if (Trunk2 < 1000) { DateString = DateString + "0"; }
																		if (Trunk2 < 100) { DateString = DateString + "0"; }
																		if (Trunk2 < 10) { DateString = DateString + "0"; }
																		DateString = DateString + Trunk2.ToString();
																	}
																}
																if (TimeDiff == 18)
																{
																	if (Data[18 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[18 + (BRK * SubState)] = 0; }
																	if (Data[18 + (BRK * SubState)] < 100) { DateString = DateString + "0"; }
																	if (Data[18 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																	DateString = DateString + Convert.ToString(Data[18 + (BRK * SubState)]);
																}
																if (TimeDiff == 19)
																{
																	if (Data[19 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[19 + (BRK * SubState)] = 0; }
																	if (Data[19 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																	DateString = DateString + Convert.ToString(Data[19 + (BRK * SubState)]);
																}
																if (TimeDiff == 20)
																{
																	if (Data[20 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[20 + (BRK * SubState)] = 0; }
																	if (Data[20 + (BRK * SubState)] < 100) { DateString = DateString + "0"; }
																	if (Data[20 + (BRK * SubState)] < 10) { DateString = DateString + "0"; }
																	DateString = DateString + Convert.ToString(Data[20 + (BRK * SubState)]);
																}
																if (TimeDiff == 21)
																{
																	if (Data[21 + (BRK * SubState)] == 255 && Satterllites != "2") { Data[21 + (BRK * SubState)] = 0; }
																	DateString = DateString + Convert.ToString(Data[21 + (BRK * SubState)]);
																}
																// Field 21 closes the record. The year, day and hour
																// are turned into a date, the collar offset is
																// applied, and the result is re-split into yy, ddd
																// and hh, so an offset can roll the day or year. For
																// example, hour 05 with TimeDiffN -3 becomes 08.
																if (TimeDiff == 21)
																{
																	DateTime GpsTime = new DateTime(Convert.ToInt16(DateString.Substring(0, 2)) + 2000, 1, 1, new GregorianCalendar());
																	System.Globalization.Calendar cal = System.Globalization.CultureInfo.InvariantCulture.Calendar;
																	GpsTime = cal.AddDays(GpsTime, Convert.ToInt16(DateString.Substring(2, 3)) - 1);
																	GpsTime = cal.AddHours(GpsTime, Convert.ToInt16(DateString.Substring(5, 2)));
																	GpsTime = cal.AddHours(GpsTime, (-1 * TimeDiffN));
																	Year = Convert.ToString(GpsTime.Year).Substring(2, 2);
																	if (GpsTime.DayOfYear < 10) { Year = Year + "0"; }
																	if (GpsTime.DayOfYear < 100) { Year = Year + "0"; }
																	Year = Year + Convert.ToString(GpsTime.DayOfYear);
																	if (GpsTime.Hour < 10) { Year = Year + "0"; }
																	Year = Year + Convert.ToString(GpsTime.Hour);
																	if (DateString != "")
																	{
																		FileNameString = FileNameString + Year.Substring(0, 2) + ",";
																		FileNameString = FileNameString + Year.Substring(2, 3) + ",";
																		FileNameString = FileNameString + Year.Substring(5, 2) + ",";
																		// The offsets below assume the exact field widths:
																		// minute 7-8, fix code 9, the signed value 10-11,
																		// the 3-digit field 12-14, seconds 15-19, then
																		// coordinates from 20. A width change in any field
																		// breaks every later Substring.
																		FileNameString = FileNameString + DateString.Substring(7, 2) + ",";
																		FileNameString = FileNameString + DateString.Substring(9, 1) + ",";
																		FileNameString = FileNameString + DateString.Substring(10, 2) + ",";
																		FileNameString = FileNameString + DateString.Substring(12, 3) + ",";
																		FileNameString = FileNameString + DateString.Substring(15, 5) + ",";
																		if (DownloadType == 1)
																		{
																			// Format 1 coordinates are 8 latitude digits plus a
																			// letter, then 9 longitude digits plus a letter.
																			// This fills characters 20..38 before the remaining
																			// sensor fields.
																			FileNameString = FileNameString + DateString.Substring(20, 4) + "." + DateString.Substring(24, 4) + ",";
																			FileNameString = FileNameString + DateString.Substring(28, 1) + ",";
																			FileNameString = FileNameString + DateString.Substring(29, 5) + "." + DateString.Substring(34, 4) + ",";
																			FileNameString = FileNameString + DateString.Substring(38, 1) + ",";
																			FileNameString = FileNameString + DateString.Substring(39, 2) + "." + DateString.Substring(41, 1) + ",";
																			FileNameString = FileNameString + DateString.Substring(42, 2) + ",";
																			FileNameString = FileNameString + DateString.Substring(44, 3) + ",";
																			FileNameString = FileNameString + DateString.Substring(47, 1);
																			FileNameString = FileNameString + "\r\n";
																		}
																		if (DownloadType == 2)
																		{
																			// In format 2, the sign and 2 degree digits are
																			// followed by 5 decimals for latitude. Longitude has
																			// a 3-digit degree part, so the split points move by
																			// one.
																			FileNameString = FileNameString + DateString.Substring(20, 3) + "." + DateString.Substring(23, 5) + ",";
																			FileNameString = FileNameString + DateString.Substring(28, 4) + "." + DateString.Substring(32, 5) + ",";
																			FileNameString = FileNameString + DateString.Substring(37, 2) + "." + DateString.Substring(39, 1) + ",";
																			FileNameString = FileNameString + DateString.Substring(40, 2) + ",";
																			FileNameString = FileNameString + DateString.Substring(42, 3) + ",";
																			FileNameString = FileNameString + DateString.Substring(45, 1);
																			FileNameString = FileNameString + "\r\n";
																		}
																	}
																	DateString = "";
																	// Lines accumulate in FileNameString. A record whose
																	// fix byte is 255 ends the frame.
																	if (Data[5 + (BRK * SubState)] == 255) { SubState = 11; }
																}
															}
														}
														RadiosthDreport.Write(FileNameString);
													}
													catch (TimeoutException)
													{
														if (!Done)
														{
															MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Timeout Error");
															RadiosthDreport.Close();
															Done = true;
															labelProgress.Text = "";
															status.Visible = false;
															Serial.Close();
														}
													}
													catch (Exception)
													{
														// In this branch the message is suppressed once the
														// download has finished, but cleanup always runs,
														// even if the writer was already closed.
														if (!Done)
														{
															MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Unknown Error");
														}
														RadiosthDreport.Close();
														Done = true;
														labelProgress.Text = "";
														status.Visible = false;
														Serial.Close();
													}
												}
												if (BytesInReceived == 253)
												{
													RadiosthDreport.Close();
												}
												// As in the FS path, a non-marker byte starts the
												// next frame at Data[1].
												if (BytesInReceived != 252 && BytesInReceived != 253)
												{
													ByteIndex = 1;
													Data[1] = BytesInReceived;
												}
											}
										}
									}
									catch (TimeoutException)
									{
										if (!Done)
										{
											MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Timeout Error");
											RadiosthDreport.Close();
											Done = true;
											labelProgress.Text = "";
											status.Visible = false;
											Serial.Close();
										}
									}
									catch (Exception)
									{
										MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Unknown Error");
										RadiosthDreport.Close();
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
			// The Lite model uses a different, single-mode protocol at 57600 baud with a 412-entry
			// buffer.
			if (ProductModel.Text == "Iridium LITE G2110L")
			{
				SerialPort Serial;
				int SubState = 0;
				int BytesInReceived;
				string DateString;
				bool Done = false;
				string FileNameString;
				string ColarIDString = "";
				int MaxBlocks, MaxLengthBytes;
				string SaveCollarData = "";
				string Satterllites = "";
				int TotalBlocks = 0;
				int[] Data = new int[412];
				int Field, Record, ByteIndex, Trunk;

				Download DownMenu = new Download();
				if (DownMenu.ShowDialog(this) == DialogResult.OK)
				{
					DownMenu.Dispose();
					// MaxBlocks is fixed at 1, so the clamps to 1..16380 below have no effect.
					MaxBlocks = 1;
					if (MaxBlocks < 1) { MaxBlocks = 1; }
					if (MaxBlocks > 16380) { MaxBlocks = 16380; }
					if (SerPort.Text == "") { MessageBox.Show("Choose a Serial Port to use!", "Choose Port"); return; }
					Serial = new SerialPort(SerPort.Text, 57600);
					Serial.ReadTimeout = 500;
					Serial.WriteTimeout = 500;
					// DTR, RTS and handshaking are turned off explicitly, so the port lines stay
					// inactive for this collar.
					Serial.DtrEnable = false;
					Serial.RtsEnable = false;
					Serial.Handshake = Handshake.None;
					status.Visible = true;
					progressBar.Value = 0;
					BytesInReceived = 0;
					try { Serial.Open(); }
					catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
					{
						MessageBox.Show("Unable to open " + SerPort.Text + ": " + ex.Message, "Port Error");
						status.Visible = false;
						return;
					}
					// The modal prompt blocks until the user confirms. The collar is expected to
					// be woken by the magnet before polling starts.
					MessageBox.Show("Please touch the magnet to the gps Collar to begin the download.", "Note");
					status.Visible = true;
					progressBar.Value = 0;
					// The Lite handshake allows 25 silent 500 ms attempts. Its result codes start
					// at 25 rather than 925.
					while (SubState < 25)
					{
						try
						{
							Application.DoEvents();
							if (!status.Visible) { SubState = 29; }
							Serial.Write("B");
							BytesInReceived = Serial.ReadChar();
							if (BytesInReceived == 67) { SubState = 31; }
							if (BytesInReceived == 73) { SubState = 32; }
							if (BytesInReceived == 72) { SubState = 33; }
							if (BytesInReceived == 82)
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
									// The two digits are decoded into TotalBlocks with the same
									// rule as the offset above (values over 50 become negative),
									// but the result is not used afterwards.
									TotalBlocks = (Serial.ReadChar() - 48) * 10;
									TotalBlocks = TotalBlocks + Serial.ReadChar() - 48;
									if (TotalBlocks > 50)
									{
										TotalBlocks = -1 * (TotalBlocks - 50);
									}
									ColarIDString = Convert.ToString(Serial.ReadChar() - 48);
									ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
									ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
									ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
									ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
									ColarIDString = ColarIDString + Convert.ToString(Serial.ReadChar() - 48);
									BytesInReceived = Serial.ReadChar();
									SubState = 28;
									if (BytesInReceived == 77)
									{
										// After the ID is confirmed, "00001" and then "B" are
										// sent, which appears to set the block request and start
										// the transfer.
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
							if (BytesInReceived == 90)
							{
								try
								{
									// A 90 s timeout is set before the loop ends with the no-data
									// (27) or unknown-error (34) code.
									Serial.DiscardOutBuffer(); Serial.ReadTimeout = 90000; Serial.WriteTimeout = 90000;
									SubState = 27;
								}
								catch (TimeoutException)
								{
									SubState = 25;
								}
							}
							if (BytesInReceived == 69)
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
					if (SubState == 27) { MessageBox.Show("No Data Stored in GPS Collar " + ColarIDString, "Download Error"); Serial.Close(); labelProgress.Text = ""; status.Visible = false; }
					if (SubState == 26)
					{
						// Lite frames are 64 bytes read into Data[1..64], because the loop bound
						// is Trunk+5 = 65. They are parsed as two 30-byte records, and each frame
						// is acknowledged with "00".
						Serial.ReadTimeout = 5000;
						Serial.WriteTimeout = 5000;
						MaxLengthBytes = 30;
						Trunk = 60;
						SaveCollarData = "_FS_";
						StreamWriter RadiosthDreport = new StreamWriter("C:\\GarvaRio, Inc.\\GPS\\D" + ColarIDString + SaveCollarData + Convert.ToString(DateTime.Now.DayOfYear) + "-" + Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + ".txt", false, System.Text.Encoding.ASCII);
						while (!Done)
						{
							labelProgress.Text = "Downloading Blocks from GPS Collar " + ColarIDString;
							labelProgress.Visible = true;
							progressBar.Visible = true;
							Refresh();
							if (progressBar.Value < 100) { progressBar.PerformStep(); }
							if (progressBar.Value >= 100) { progressBar.Value = 0; }
							try
							{
								for (ByteIndex = 1; ByteIndex < Trunk + 5; ByteIndex++)
								{
									Data[ByteIndex] = 0;
									Data[ByteIndex] = Serial.ReadByte();
								}
								Serial.Write("0");
								Serial.Write("0");
								// Bytes 58..60 all equal to 254 mark the final frame. That frame
								// is still decoded below before the writer closes.
								if (Data[60] == 254 && Data[59] == 254 && Data[58] == 254)
								{
									Done = true;
									MessageBox.Show("GPS Collar " + ColarIDString + ", Download Complete", "GPS Download");
									Serial.Close();
									labelProgress.Text = "";
									status.Visible = false;
								}
								try
								{
									DateString = "";
									FileNameString = "";
									for (Record = 0; Record < 2; Record++)
									{
										for (Field = 1; Field <= MaxLengthBytes; Field++)
										{
											// As in the FS path, a record starting with two 254
											// bytes is padding and produces no line.
											if (Data[1 + (MaxLengthBytes * Record)] != 254 && Data[2 + (MaxLengthBytes * Record)] != 254)
											{
												try
												{
													if (Field == 1)
													{
														DateString = Convert.ToString(Data[1 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 2)
													{
														DateString = DateString + Convert.ToString(Data[2 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 3)
													{
														if (Data[3 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[3 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 4)
													{
														if (Data[4 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[4 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 5)
													{
														if (Data[5 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[5 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 6) { DateString = DateString + Convert.ToString(Data[6 + (MaxLengthBytes * Record)]); }
													if (Field == 7)
													{
														if (Data[7 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[7 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 8)
													{
														if (Data[8 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[8 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 9)
													{
														if (Data[9 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[9 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 10)
													{
														if (Data[10 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[10 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 11) { DateString = DateString + Convert.ToString(Data[11 + (MaxLengthBytes * Record)]); }
													if (Field == 12)
													{
														if (Data[12 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[12 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 13)
													{
														if (Data[13 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[13 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 14)
													{
														if (Data[14 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[14 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 15)
													{
														if (Data[15 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[15 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 16) { DateString = DateString + Convert.ToString(Data[16 + (MaxLengthBytes * Record)]); }
													if (Field == 17)
													{
														if (Data[17 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[17 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 18)
													{
														if (Data[18 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[18 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 19)
													{
														if (Data[19 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[19 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 20)
													{
														if (Data[20 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[20 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 21) { DateString = DateString + Convert.ToString(Data[21 + (MaxLengthBytes * Record)]); }
													if (Field == 22)
													{
														if (Data[22 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[22 + (MaxLengthBytes * Record)]) + ",";
													}
													if (Field == 23)
													{
														if (Data[23 + (MaxLengthBytes * Record)] < 10) { DateString = DateString + "0"; }
														DateString = DateString + Convert.ToString(Data[23 + (MaxLengthBytes * Record)]);
													}
												}
												catch (Exception)
												{
													DateString = "";
													FileNameString = "";
													// Field 31 and Record 2 exceed both loop limits,
													// which abandons the rest of the frame after a
													// decode error.
													Field = 31;
													Record = 2;
													RadiosthDreport.Write("Data Error\r\n");
												}
											}
											if (Field == MaxLengthBytes && DateString != "")
											{
												if (DateString != "")
												{
													if (DateString.Length > 45) { FileNameString = DateString + "\r\n"; }
													else { FileNameString = "Data Error\r\n"; }
												}
												DateString = "";
												// Both records of a frame are written, those of the
												// final frame too. Satterllites is never assigned on
												// this path, so the third line writes nothing.
												if (Record == 0) { RadiosthDreport.Write(FileNameString); }
												if (Record == 1) { RadiosthDreport.Write(FileNameString); }
												if (Done && Record == 0 && Satterllites == "3") { RadiosthDreport.Write(FileNameString); }
											}
										}
										if (Done && Record > 0)
										{
											RadiosthDreport.Close();
										}
									}
								}
								catch (TimeoutException)
								{
									if (!Done)
									{
										MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Timeout Error");
										RadiosthDreport.Close();
										Done = true;
										labelProgress.Text = "";
										status.Visible = false;
										Serial.Close();
									}
								}
							}
							catch (TimeoutException)
							{
								if (!Done)
								{
									MessageBox.Show("Error Downloading from GPS Collar " + ColarIDString, "Timeout Error");
									RadiosthDreport.Close();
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
					DownMenu.Dispose();
				}
			}
		}
	}
}
