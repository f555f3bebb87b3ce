/*
 * Handlers for the main form that talk to a device over the serial port named in SerPort at 57600
 * baud, with DTR, RTS and handshaking off. testPort_Click, Diagnostics_Click and gps_Click follow
 * one pattern: they write a three-letter command again and again until one expected reply
 * character arrives or a count of timeouts runs out. Then they close the port, read a fixed byte
 * report, or stream data to a file. Progress shows in progressBar, labelProgress and status, and
 * hiding status while a wait is running is read as an abort. The dialogdiagon and opengpscom
 * fields carry state between runs and other code. The rest check the length of text boxes or open
 * other dialogs with the chosen port name.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.IO;

namespace GARTEZO
{
	public partial class MainMenu : System.Windows.Forms.Form
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when Dispose is called explicitly (disposing
			// true); base.Dispose runs on both paths.
			if( disposing )
			{   
				if (components != null) 
				{
					components.Dispose();
				}     
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Probes the device by sending "III" up to ten times with 100 ms read timeouts, waiting
		/// for 74 ('J') and then three version characters. counter ends at 11 for success and at 10
		/// or below for a failed probe, and that value alone picks the closing message.
		/// </summary>
		private void testPort_Click(object sender, System.EventArgs e)
		{
			SerialPort gpsCom;
			int counter = 0;
			int data;
			string wildlinkVersion = "";
			if (SerPort.Text == "")
			{
				MessageBox.Show("Choose a Serial Port to use!","Choose Port");
				return;
			}
			// A new SerialPort is made on every click. With the 100 ms read timeout each
			// unanswered probe costs about a tenth of a second, so ten silent probes take roughly
			// one second.
			gpsCom = new System.IO.Ports.SerialPort(SerPort.Text, 57600);
			gpsCom.ReadTimeout = 100;
			gpsCom.WriteTimeout = 30;
			gpsCom.DtrEnable = false;
			gpsCom.RtsEnable = false;
			gpsCom.Handshake = Handshake.None;
			// When PortOpened returns false the handler returns at once, before any probe is
			// written.
			if (!PortOpened(gpsCom)) return;

			while (counter < 10)
			{
                try
                {
                    // The command is resent on every pass, so a device that starts listening late
                    // still gets a fresh copy.
                    gpsCom.Write("III");
                    data = gpsCom.ReadChar();
                    if (data == 74)
                    {
						// The next line overwrites "000" as soon as the first digit arrives, so
						// the marker survives only if that read times out. The catch below then
						// sees "000" and ends the loop as a success, reporting version 000.
						wildlinkVersion = "000";
						// Each version digit is a character code minus 48, so the characters '1',
						// '0', '2' give "102". A byte that is not a digit adds a negative or
						// multi-digit piece instead.
						wildlinkVersion = ((gpsCom.ReadChar()) - 48).ToString();
						wildlinkVersion = wildlinkVersion + ((gpsCom.ReadChar()) - 48).ToString();
						wildlinkVersion = wildlinkVersion + ((gpsCom.ReadChar()) - 48).ToString();
						// After a full reply the timeouts are raised and counter is set to 11,
						// which both ends the loop and marks success for the checks after it.
						gpsCom.DiscardOutBuffer();
						gpsCom.ReadTimeout = 1000;
						gpsCom.WriteTimeout = 500;
                        counter = 11;
                    }
                    // Any other nonzero character counts as a wrong answer and forces counter to
                    // 10, so the loop ends and the no-response message appears. A zero character
                    // matches neither test, so the loop repeats without using up an attempt.
                    if ((data > 0) && (data != 74))
                    {
                        counter = 10;
                    }
                }
                catch (System.TimeoutException)
                {
					// Each timeout uses up one of the ten attempts.
					counter++;
					if (wildlinkVersion == "000") 
					{
						gpsCom.DiscardOutBuffer();
						gpsCom.ReadTimeout = 1000;
						gpsCom.WriteTimeout = 500;
						counter=11;
					}
				}
			}
            // Below 11 means every attempt timed out or a wrong character came back. 11 is
            // success. Both paths close the port.
            if (counter < 11)
            {
                MessageBox.Show("No Response from wildlink", "Communication Error");
				gpsCom.Close();
            }
            if (counter == 11)
            {
                MessageBox.Show("Communication was successful with the wildlink (version " + wildlinkVersion + ")", "Success");
				gpsCom.Close();            
            }
		}

		
		/// <summary>
		/// Runs the collar self test in three phases. After confirmation it sends "LLL" until the
		/// collar answers 'L', then listens for a 'G', then reads a fixed sequence of bytes and
		/// builds one text report shown in a message box. Every field is read in order whether or
		/// not it is reported, because the stream has no separators and one skipped read would
		/// shift every later field. counter carries the outcome from phase to phase and picks the
		/// closing message.
		/// </summary>
		private void Diagnostics_Click(object sender, System.EventArgs e)
		{
			SerialPort gpsCom;
			int counter = 0;
			int data;
			// Most fields are strings of digits, one piece per received byte minus 48, so bytes
			// '0' and '7' give "07". Comparisons below are made on these strings, not on numbers.
			string vhfontime, vhfofftime, fixlimit, gmtoffset, mort, mortlimit, sattime, evttype, schedules,
				julday1, start1, interval1, stop1, julday2, start2, interval2, stop2, julday3, start3, interval3,
				stop3, recstored, mortal, lowbatt, activity, breakOff, evtflag, batteryVoltage, squibtest;
			string evtinterval = "";
			string evthours = "";
			string freq = "";
			string collarid = "";
			string vhfPowerLevel = "";
			string freqscale = "";
			string vhfindex = "";
			
			string report="";
			// Set when the report's first frequency byte marks the longer layout. It adds a VHF
			// power level, a scaled frequency, a scale field and a closing VHF index byte to what
			// is read and shown.
			bool extendedLayout = false;
			// The bar starts in state 1. Each failure path below switches it to state 2.
			ModifyProgressBarColor.SetState(progressBar.ProgressBar, 1);
			evttype = "0";//default event number
			// Programming sets dialogdiagon before it calls this handler, which then asks nothing.
			bool setByProgramming = dialogdiagon;
			// Otherwise dialogdiagon is set only by Yes on the confirmation dialog and is reset
			// after each run, so every normal run asks again.
			if(!dialogdiagon)
			{
				DiagConfirmation cfrm = new DiagConfirmation();
				cfrm.ShowDialog();
				if(cfrm.DialogResult == System.Windows.Forms.DialogResult.Yes)
				{
					dialogdiagon = true;
				}
				// The dialog is disposed only after its result has been read. Any answer other
				// than Yes leaves dialogdiagon false, so the handler does nothing more apart from
				// the reset at the end.
				cfrm.Dispose();
			}
			if(dialogdiagon)
			{
				// With no port chosen the handler only warns. dialogdiagon is still cleared at the
				// end of the method.
				if (SerPort.Text == "")
				{
					MessageBox.Show("Choose a Serial Port to use!","Choose Port");
				}
				else
				{
					
					gpsCom = new System.IO.Ports.SerialPort(SerPort.Text, 57600);
					gpsCom.ReadTimeout = 15000;
					gpsCom.WriteTimeout = 500;
					gpsCom.DtrEnable = false;
					gpsCom.RtsEnable = false;
					gpsCom.Handshake = Handshake.None;
					// This early return skips the reset at the end, so the flag is cleared here
					// instead.
					if (!PortOpened(gpsCom))
					{
						dialogdiagon = false;
						return;
					}
					// status is shown before the first wait. Other code hiding it is what the
					// loops below treat as an abort.
					status.Visible = true;
					progressBar.Value = 0;
					// Counter codes: timeouts count up to 2 (no response), 3 means 'L' was
					// received, and 14 or 15 means aborted. With a 15 s read timeout, two silent
					// attempts take about 30 s.
					while(counter < 2)
					{
						
                        try
                        {
                            // Label and bar are redrawn before each blocking read. ReadChar runs
                            // on the UI thread, so without Refresh the form would not repaint for
                            // up to 15 s.
                            labelProgress.Text = "Swipe magnet to begin.";
                            labelProgress.Visible = true;
                            progressBar.Visible = true;
                            Refresh();
                            // The bar steps once per attempt and wraps to 0 at 100, so it shows
                            // that something is happening, not how much work is done.
                            if (progressBar.Value < 100)
                            {
                                progressBar.PerformStep();
                            }
                            if (progressBar.Value >= 100)
                            {
                                progressBar.Value = 0;
                            }
							// DoEvents lets other handlers run. If status was hidden meanwhile,
							// counter jumps to 14 and ends as an abort, as 15 after a timeout.
							// A reply 'L' still wins and sets 3.
							Application.DoEvents();
							if(!status.Visible)
							{
								counter = 14;
							}
                            gpsCom.Write("LLL");
                            data = gpsCom.ReadChar();
                            // A character other than 76 neither counts nor ends the loop. Stray
                            // bytes therefore cause another "LLL" without using up an attempt.
                            if(data == 76)
							{
								// Copies of the command that are still waiting to be sent are
								// dropped once the collar has answered.
								gpsCom.DiscardOutBuffer();
								counter = 3;

							}
                    

                        }//end try loop
                        catch (System.TimeoutException)
                        {
                            // A timeout counts one attempt and redraws the same prompt.
                            counter=(counter+1);
                            labelProgress.Text = "Swipe magnet to begin.";
                            labelProgress.Visible = true;
                            progressBar.Visible = true;
                            Refresh();
                            if (progressBar.Value < 100)
                            {
                                progressBar.PerformStep();
                            }
                            if (progressBar.Value >= 100)
                            {
                                progressBar.Value = 0;
                            }
                        } //end catch loop
						
					} //end while loop for "LLL"
					// Phase two only listens and sends nothing. It waits for 71 ('G') through up
					// to four 15 s reads, about a minute in all. Other characters are skipped
					// without counting. 'G' sets counter to 5, and four timeouts leave it at 4.
					if(counter == 3)
					{
						counter = 0;
						while(counter < 4)
						{
							
                            try
                            {
                                // The prompt changes once the collar has answered, and the bar
                                // keeps stepping and wrapping as before.
                                labelProgress.Text = "Wait for tests to finish.";
                                labelProgress.Visible = true;
                                progressBar.Visible = true;
                                Refresh();
                                if (progressBar.Value < 100)
                                {
                                    progressBar.PerformStep();
                                }
                                if (progressBar.Value >= 100)
                                {
                                    progressBar.Value = 0;
                                }
                                data = gpsCom.ReadChar();
                                if (data == 71)
								{
									counter = 5;
								}
							} //end try loop for "GGG"
                            catch (System.TimeoutException)
                            {
                                counter = (counter + 1);
                                labelProgress.Text = "Wait for tests to finish.";
                                labelProgress.Visible = true;
                                progressBar.Visible = true;
                                Refresh();
                                if (progressBar.Value < 100)
                                {
                                    progressBar.PerformStep();
                                }
                                if (progressBar.Value >= 100)
                                {
                                    progressBar.Value = 0;
                                }
                            } //end catch loop
						}
						// Counter 5 means the report follows straight after 'G'. The reads below
						// must keep the collar's byte order exactly, since each field is found
						// only by its position.
						if(counter == 5)
                        {
                            try
                            {
                                collarid = "";
                                bool programmed;
                                //Colarid
                                for (int k = 0; k < 6; k = k + 1)
                                {
                                    // Six characters form the ID. A digit character adds one
                                    // digit, but a byte below 48 adds a negative number and a byte
                                    // above 57 adds two or three digits. A length over 6 therefore
                                    // means at least one byte was not a digit, and the code below
                                    // treats that as a memory error.
                                    collarid = collarid + Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                }
                                // The report opens with the program section. Each later line is
                                // appended with a CR LF ending.
                                report = "Program in Collar---------\r\n";
                                report = report + "Collar: " + collarid;
                                //frequency
                                freq = Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                // The first frequency byte also picks the layout. A byte of value
                                // 10 gives "-38" and selects the extended layout. Any other value
                                // is kept as the first digit of a standard frequency.
                                if (freq == "-38")
                                {
                                    extendedLayout = true;
                                    // In the extended layout the VHF power level is the single
                                    // digit character right after the marker.
                                    vhfPowerLevel = Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                    freq = "";
                                    for (int s = 0; s < 4; s = s + 1)
                                    {
                                        // These four reads take raw bytes, not digit characters,
                                        // and write each as two hex digits, so bytes 01 00 00 00
                                        // give "01000000".
                                        freq = freq + (gpsCom.ReadByte()).ToString("X2");
                                    }
                                    // The hex text is parsed as an integer, reduced by 0.5 and
                                    // divided by 2^24. For example, 0x01000000 = 16777216 gives
                                    // about 0.99999997 before scaling.
                                    long decF = Int64.Parse(freq, System.Globalization.NumberStyles.HexNumber);
                                    double radFreq = (decF - 0.5) / Math.Pow(2, 24);

                                    //VHF on hour
                                    vhfontime = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    vhfontime = vhfontime + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //VHF off hour
                                    vhfofftime = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    vhfofftime = vhfofftime + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //GPS fix time limit
                                    fixlimit = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    fixlimit = fixlimit + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //GMT offset
                                    gmtoffset = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    gmtoffset = gmtoffset + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //not used
                                    Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    mort = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    // In this layout the first of six scale digits sits between
                                    // the mortality setting and an unused byte. The other five
                                    // come after the mortality limit.
                                    freqscale = Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                    //not used
                                    Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    mortlimit = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    for (int k = 0; k < 5; k = k + 1)
                                    {
                                        freqscale = freqscale + Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                    }
									// The six scale digits form an integer. It multiplies the base
									// value, and the product is divided by 1000. With "150000" the
									// 0.99999997 above becomes about 149.9999955, which rounds to
									// 150 at three decimals.
									long scaleValue = Convert.ToInt64(freqscale);
                                    radFreq = (radFreq * scaleValue) / 1000;
                                    freq = Math.Round(radFreq,3).ToString();
                                    // The text is padded to seven characters. "150" gets a point
                                    // and becomes "150.000", and "150.5" already has one and
                                    // becomes "150.500".
                                    if (freq.Length == 3)
					                {
						                freq = freq + ".";
					                }
                                    while (freq.Length < 7)
                                    {
						                freq = freq + "0";
					                }
                                }
                                else
                                {
                                    //Frequency
                                    freq = freq + Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                    // In the standard layout the frequency is six digit characters
                                    // with a point inserted after the third. Together with the
                                    // first digit read above, '1','5','0','0','0','0' give
                                    // "150.000".
                                    freq = freq + Convert.ToString((byte)gpsCom.ReadChar() - 48) + ".";
                                    freq = freq + Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                    freq = freq + Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                    freq = freq + Convert.ToString((byte)gpsCom.ReadChar() - 48);
                                    //VHF on hour
                                    vhfontime = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    vhfontime = vhfontime + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //VHF off hour
                                    vhfofftime = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    vhfofftime = vhfofftime + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //GPS fix time limit
                                    fixlimit = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    fixlimit = fixlimit + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //GMT offset
                                    gmtoffset = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    gmtoffset = gmtoffset + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //not used
                                    Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    mort = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    //not used
                                    Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                    mortlimit = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                }
                                // The satellite interval is the raw byte value, not a digit
                                // character, so byte 6 reads as "6". The event fields after it are
                                // digit characters again.
                                sattime = Convert.ToString((byte)gpsCom.ReadByte());
                                evttype = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                evtinterval = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                // The interval gets a trailing zero, so the digits '1','5' give
                                // "150" minutes.
                                evtinterval = evtinterval + Convert.ToString((byte)gpsCom.ReadByte() - 48) + "0";
                                evthours = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                evthours = evthours + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                // If the ID held a non-digit byte, the serial number fields are
                                // shown. The frequency and VHF power fields are shown too in the
                                // extended layout or for the listed models. Otherwise the serial
                                // number fields are hidden, and the other fields are hidden only
                                // in the extended layout.
                                if (collarid.Length > 6)
                                {
                                    serNumLabel.Visible = true;
                                    serNum.Visible = true;
                                    if (extendedLayout || ProductModel.Text == "Iridium G2110E2A" || ProductModel.Text == "Iridium G2110E2H"
                                        || ProductModel.Text == "Iridium G5-2DH" || ProductModel.Text == "Iridium G5-2D"
                                        || ProductModel.Text == "Iridium G5-D" || ProductModel.Text == "Iridium G5-2A"
                                        || ProductModel.Text == "Iridium G5-L2A" || ProductModel.Text == "Iridium G5-LD"
                                        || ProductModel.Text == "Iridium G5-LC" || ProductModel.Text == "Iridium G5-T2A"
                                        || ProductModel.Text == "Iridium G5M-2D" || ProductModel.Text == "Iridium G5M-D"
                                        || ProductModel.Text == "Iridium G5M-2A")
                                    {
                                        frequencyLabel.Visible = true;
                                        Frequency.Visible = true;
                                        axSemXFrLabel.Visible = true;
                                        axSemXFr.Visible = true;
                                        axSemVhfPLabel.Visible = true;
                                        axSemVhfP.Visible = true;
                                    }
                                }
                                else
                                {
                                    serNumLabel.Visible = false;
                                    serNum.Visible = false;
                                    if (extendedLayout)
                                    {
                                        frequencyLabel.Visible = false;
                                        Frequency.Visible = false;
                                        axSemXFrLabel.Visible = false;
                                        axSemXFr.Visible = false;
                                        axSemVhfPLabel.Visible = false;
                                        axSemVhfP.Visible = false;
                                    }
                                }
                                report = report + " Frequency: " + freq + "\r\n";
                                programmed = true;
                                if(extendedLayout)
                                {
                                   report = report + "VHF Power: Level " + vhfPowerLevel + ". \r\n";
                                }
                                // Two bytes of 255 give "207207", and that value in both VHF hour
                                // fields is taken to mean the collar holds no program. From here
                                // on programmed decides what is written, while every read still
                                // takes place.
                                if ((vhfofftime == "207207") && (vhfontime == "207207"))
                                {
                                   report = report + "This collar is NOT programmed.\r\n\r\n";
                                   programmed = false;
                                }
                                else if (vhfofftime == vhfontime)
                                {
                                   // Equal on and off hours, other than the unprogrammed value,
                                   // are reported as VHF on all day.
                                   report = report + "GMT offset: " + gmtoffset + " VHF on 24hrs.\r\n";
                                }
                                else
                                {
                                   report = report + "GMT offset: " + gmtoffset + " VHF (on hour - off hour): " + vhfontime + "-" + vhfofftime + ". \r\n";
                                }
                                // Only the limit strings "17" and "19" are remapped, to "10" and
                                // "12". Any other value is shown as read.
                                if(mortlimit == "17")
                                {
                                    mortlimit = "10";
                                }
                                if(mortlimit == "19")
                                {
                                    mortlimit = "12";
                                }
                                if (programmed)
                                {
                                   report = report + "Activity: Entire time between fixes\r\n";
                                   // Mortality settings other than "0", "1" and "2" add no line.
                                   if (mort == "0")
                                   {
                                      report = report + "Mortality (setting): No Mortality\r\n";
                                   }
                                   if (mort == "1")
                                   {
                                      report = report + "Mortality (setting - rate - limit): Mortality Enabled - slow pulse rate - " + mortlimit + " hours\r\n";
                                   }
                                   if (mort == "2")
                                   {
                                      report = report + "Mortality (setting - rate - limit): Mortality Enabled - fast pulse rate - " + mortlimit + " hours\r\n";
                                   }
                                }
                                if (programmed)
                                {
                                   report = report + "Satellite Transmit Interval: every " + sattime + " hours\r\n";
                                }
                                // The schedule count is read even for an unprogrammed collar to
                                // keep the stream aligned. It is a digit character like the
                                // others.
                                schedules = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                if (programmed)
                                {
                                   report = report + "Number of daily schedules: " + schedules + " GPS fix time limit: ";
                                   // Only the strings "319", "78" and "184" map to a time limit
                                   // text.
                                   if (fixlimit == "319")
                                   {
                                      report = report + "60 seconds\r\n";
                                   }
                                   if (fixlimit == "78")
                                   {
                                      report = report + "120 seconds\r\n";
                                   }
                                   if (fixlimit == "184")
                                   {
                                      report = report + "180 seconds\r\n";
                                   }
                                }
                                //schedule 1, day of year
                                julday1 = Convert.ToString((byte)gpsCom.ReadByte());
                                // The byte read just before this one is overwritten, so it only
                                // moves the stream on. Each schedule block is ten bytes: that
                                // byte, three day digits, then two digits each for start, interval
                                // and end.
                                julday1 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                julday1 = julday1 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                julday1 = julday1 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule one start time
                                start1 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                start1 = start1 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule one interval
                                interval1 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                interval1 = interval1 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule one end time
                                stop1 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                stop1 = stop1 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                if (programmed)
                                {
                                    // The values "00", "99" and "23" are shown as a stress test
                                    // instead of the normal schedule line.
                                    if (start1 == "00" && interval1 == "99" && stop1 == "23")
                                    {
                                        report = report + "Schedule 1 (julian day when this schedule begins / start time - interval - end time): Strees Test\r\n";
                                    }
                                    else
                                    {
                                        report = report + "Schedule 1 (julian day when this schedule begins / start time - interval - end time): " + julday1 + " / " + start1 + " hrs - " + interval1 + " hrs - " + stop1 + " hrs\r\n";
                                    }
                                }
                                //schedule 2, day of year
                                julday2 = Convert.ToString((byte)gpsCom.ReadByte());
                                julday2 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                julday2 = julday2 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                julday2 = julday2 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule two start time
                                start2 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                start2 = start2 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule two interval
                                interval2 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                interval2 = interval2 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule two end time
                                stop2 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                stop2 = stop2 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                // Schedule 2 is reported only when the count is above 1, and
                                // schedule 3 only when it is above 2. All three blocks are always
                                // read either way.
                                if (programmed && Convert.ToInt16(schedules) > 1)
                                {
                                    report = report + "Schedule 2 (julian day when this schedule begins / start time - interval - end time): " + julday2 + " / " + start2 + " hrs - " + interval2 + " hrs - " + stop2 + " hrs\r\n";
                                }
                                //schedule 3, day of year
                                julday3 = Convert.ToString((byte)gpsCom.ReadByte());
                                julday3 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                julday3 = julday3 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                julday3 = julday3 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule three start time
                                start3 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                start3 = start3 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule three interval
                                interval3 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                interval3 = interval3 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                //schedule three end time
                                stop3 = Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                stop3 = stop3 + Convert.ToString((byte)gpsCom.ReadByte() - 48);
                                if (programmed)
                                {
                                    String alerts = "";
								    if (Convert.ToInt16(schedules) > 2)
								    {
									    report = report + "Schedule 3 (julian day when this schedule begins / start time - interval - end time): " + julday3 + " / " + start3 + " hrs - " + interval3 + " hrs - " + stop3 + " hrs\r\n";
								    }
								    // Event types other than "0", "1" and "5" add no event line.
								    if (evttype == "0")
								    {
									    report = report + "Event: No Event is Programmed\r\n\r\n";
								    }
								    if (evttype == "1")
								    {
									    report = report + "Event: Birth -- Event Schedule (interval - duration): " + evtinterval + " minutes -" + evthours +  " hours\r\n\r\n";
								    }
								    if (evttype == "5")
								    {
									    // For geofencing the two hour digits act as two flags,
									    // entering then leaving, as programming sends them. Any
									    // other pair leaves alerts empty.
									    if (evthours == "00")
									    {
										    alerts = "no alerts.";
									    }
									    if (evthours == "10")
									    {
										    alerts = "alerts when entering polygon(s).";
									    }
									    if (evthours == "01")
									    {
										    alerts = "alerts when leaving polygon(s).";
									    }
									    if (evthours == "11")
									    {
										    alerts = "alerts when entering and leaving polygon(s).";
									    }
									    report = report + "Event: Geofencing every " + evtinterval + " minutes, " + alerts + "\r\n\r\n";
								    }

								    report = report + "Collar Statistics---------\r\n";
                                }
								//blocks of data stored
								data = (((byte)gpsCom.ReadByte())*256);
								// The stored-block count is a big-endian 16-bit value: bytes 0x01
								// then 0x2C give 256 + 44 = 300.
								data = ((byte)gpsCom.ReadByte()) + data;
								recstored = Convert.ToString(data);
                                if(programmed)
                                {
                                   report = report + "Blocks of data stored: " + recstored + "\r\n";
                                }			
								//in mortality?
                                mortal = Convert.ToString(gpsCom.ReadByte());
                                // The mortality, low-battery and break-off flags are raw byte
                                // values. 0 reads as No and any other value as Yes.
                                if(programmed)
                                {
                                   if (mortal == "0")
                                   {
                                      report = report + "In Mortality: No\r\n";
                                   }
                                   else
                                   {
                                      report = report + "In Mortality: Yes\r\n";
                                   }
                                }
                                //low battery?
                                lowbatt = Convert.ToString(gpsCom.ReadByte());
                                if(programmed)
                                {
                                   if (lowbatt == "0")
                                   {
                                      report = report + "In Low Battery: No\r\n";
                                   }
                                   else
                                   {
                                      report = report + "In Low Battery: Yes\r\n";
                                   }
                                }
                                //activity
                                activity = Convert.ToString((byte)gpsCom.ReadByte());
                                //Break off status?
                                breakOff = Convert.ToString((byte)gpsCom.ReadByte());
                                if(programmed)
                                {
                                   if (breakOff == "0")
                                   {
                                      report = report + "Break Off Status: No\r\n";
                                   }
                                   else
                                   {
                                       report = report + "Break Off Status: Yes\r\n";
                                   }
                                }
                                // Flags 1 to 5 map to fixed texts. Flag 0 with event type "0" says
                                // no events are programmed. Any other combination adds only a
                                // blank line.
                                evtflag = Convert.ToString((byte)gpsCom.ReadByte());
                                if(programmed)
                                {
                                   if ((evtflag == "0")&&(evttype == "0"))
                                   {
                                       report = report + "Event has been triggered: Events are NOT programmed\r\n\r\n";
                                   }
                                   else if (evtflag == "1")
                                   {
                                       report = report + "Event has been triggered: No\r\n\r\n";
                                   }
                                   else if (evtflag == "2")
                                   {
                                       report = report + "Event has been triggered: Yes, on absence.\r\n\r\n";
                                   }
                                   else if (evtflag == "3")
                                   {
                                       report = report + "Event has been triggered: Yes, on temperature.\r\n\r\n";
                                   }
								   else if (evtflag == "4")
                                   {
                                       report = report + "Event has been triggered: Yes, on light.\r\n\r\n";
                                   }
								   else if (evtflag == "5")
                                   {
                                       report = report + "Event has been triggered: Yes, on both light and temperature.\r\n\r\n";
                                   }
                                   else
                                   {
                                       report = report + "\r\n";
                                   }
                                }
                                // The test section is added even for an unprogrammed collar, since
                                // its values are read in every case.
                                report = report + "Collar Tests---------\r\n";
                                report = report + "Activity Reading: " + activity + "\r\n";
                                // The battery reading is a big-endian 16-bit value scaled by
                                // 7.3537/1023, rounded to hundredths and stored as whole
                                // hundredths. A reading of 1000 gives 7.188, then 7.19, then 719,
                                // shown as "7.19".
                                data = (gpsCom.ReadByte());
                                data = data * 256;
                                data = (gpsCom.ReadByte()) + data;
                                batteryVoltage = Convert.ToString(Convert.ToInt16(Math.Round(((7.3537 * data) / 1023),2) * 100));
                                // The point goes before the last two digits, so "719" becomes
                                // "7.19" and "50" becomes ".50". A one-character result is left as
                                // it is.
                                if (batteryVoltage.Length > 1)
                                {
                                	batteryVoltage = batteryVoltage.Substring(0,(batteryVoltage.Length -2)) + "." + batteryVoltage.Substring((batteryVoltage.Length -2),2);
                                }
                                // The warning compares the raw reading, not the text. The limit
                                // 940 works out to about 6.76 by the same formula.
                                if (data < 940)
                                {
                                    report = report + "Main Battery Voltage: " + batteryVoltage + " This is LOW !!\r\n";
                                }
                                else
                                {
                                	report = report + "Main Battery Voltage: " + batteryVoltage + "\r\n";
                                }
                                // This 16-bit value is read but not reported, so the squib reading
                                // after it starts at the right byte.
                                data = (gpsCom.ReadByte());
                                data = data * 256;
                                data = (gpsCom.ReadByte()) + data;
                                Convert.ToString(data);
                                data = (gpsCom.ReadByte());
                                data = data * 256;
                                data = (gpsCom.ReadByte()) + data;
                                // The squib value is handled the same way with factor 10.89/1023.
                                // The limit of 235 shows as 2.50, and a reading of exactly 235 is
                                // not marked low.
                                squibtest = Convert.ToString(Convert.ToInt16(Math.Round(((10.89 * data) / 1023),2) * 100));
                                if (squibtest.Length > 1)
                                {
                                	squibtest = squibtest.Substring(0,(squibtest.Length -2)) + "." + squibtest.Substring((squibtest.Length -2),2);
                                }
                                if (data < 235)
                                {
                                    report = report + "Squib Voltage: " + squibtest + " This is LOW !!\r\n";
                                }
                                else
                                {
                                	report = report + "Squib Voltage: " + squibtest + "\r\n";
                                }
                                // A signal byte of 0 is reported as a modem error. Any other value
                                // is shown as the byte minus 48.
                                data = (gpsCom.ReadByte());
                                if (data == 0)
                                {
                                    report = report + "Iridium Signal Level: Modem Error\r\n";
                                }
                                else
                                {
                                    report = report + "Iridium Signal Level: " + Convert.ToString((data - 48)) + "\r\n";
                                }
                                // GPS test values other than 0, 1 and 2 add no line.
                                data = (gpsCom.ReadByte());
                                if (data == 0)
                                {
                                    report = report + "GPS Test: GPS Error.\r\n";
                                }
                                if (data == 1)
                                {
                                    report = report + "GPS Test: GPS is communicating correctly but not able to get fix.\r\n";
                                }
                                if (data == 2)
                                {
                                    report = report + "GPS Test: GPS is communicating correctly and is getting fixes.\r\n";
								}
                                if (extendedLayout)
                                {
                                    // The extended layout ends with one more raw byte, shown as
                                    // two hex digits.
                                    vhfindex = Convert.ToInt16((byte)gpsCom.ReadByte()).ToString("X2");
                                    report = report + "VHF Index: " + vhfindex + "\r\n";
                                }
                                // The bar moves up in steps of 10 until it reaches 100, so it
                                // reads full before the report appears.
                                while (progressBar.Value < 100)
                                {
                                    progressBar.Value = (progressBar.Value + 10);
                                }
                                // The report is shown only after every read has finished, so a
                                // timeout anywhere in the block loses the whole report.
                                MessageBox.Show(report,"Diagnostics");
                                gpsCom.Close();
                                labelProgress.Text = "";
                                status.Visible = false;
                                // The memory warning comes only after the results are shown and
                                // the port is closed. Returning here puts dialogdiagon back as it
                                // came: a run from the button resets it, as the end does, so the
                                // next run asks again; programming set it, and it stays set, so
                                // programming offers no retry after this warning.
                                if (collarid.Length > 6)
                                {
                                    MessageBox.Show("Warning! A device memory error has been encountered with the collar.\r\nCLOSE BelleVio and contact GALVEFEN for further instructions.");
                                    dialogdiagon = setByProgramming;
                                    return;
                                }
                            }
                            catch (System.TimeoutException)
                            {
                                // A timeout on any read in the report lands here. No partial
                                // report is shown, the bar switches to state 2 and the port is
                                // closed.
                                ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
                                
                                MessageBox.Show("Unknown Communication Error.","Timeout Error");
                                gpsCom.Close();
					            labelProgress.Text = "";
					            status.Visible = false;
                            }

                        }//end Get Report output
                    }
                    // At most one of these outcomes matches: 2 comes only from the first loop, 4
                    // only from the second, and a finished report leaves 5, which matches none of
                    // them.
                    if (counter == 2)
                    {
                        ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
                        MessageBox.Show("No Response from GPS Collar ","Communication Error");
                        gpsCom.Close();
                        labelProgress.Text = "";
                        status.Visible = false;
				           
                    }
                    // status was already hidden to flag the abort, so only the port is closed here
                    // and the label text is left as it is.
                    if (counter == 14 || counter == 15)
                    {
                        ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
                        MessageBox.Show("Communication Attempt Ended", "Aborting Attempt");
                        gpsCom.Close();
                    }
                    if (counter == 4) //Diagnostics timeout
                    {
                        ModifyProgressBarColor.SetState(progressBar.ProgressBar, 2);
                        MessageBox.Show("No Response from GPS Collar ","Communication Error");
                        gpsCom.Close();
                        labelProgress.Text = "";
                        status.Visible = false;
                    }
                }//end if port text is ""
				// Every path that reaches this point clears the flag, including runs started by
				// programming. Only the memory-warning return restores the value the flag had on
				// entry.
				dialogdiagon = false;
            }
        }


        /// <summary>
        /// Copies GPS data from the collar into a text file. It sends "OOO" until the collar
        /// answers 77 ('M'), then reads ten 64-byte blocks, writes each as one line and
        /// acknowledges it with a three-digit block number. opengpscom is true from the open until
        /// a path closes the port. The closing check handles any path that leaves it set, and the
        /// gps button stays disabled during the run.
        /// </summary>
        private void gps_Click(object sender, System.EventArgs e)
        {
            int counter = 0;
            int data;
            string reading;
            string gpsoutput = "";
            if (SerPort.Text == "") 
            { 
            	MessageBox.Show("Choose a Serial Port to use!","Choose Port");
            }
            else
            {
            	// Unlike the other handlers, this one keeps the port in the gpsCom field rather
            	// than in a local variable.
            	gpsCom = new System.IO.Ports.SerialPort(SerPort.Text, 57600);   
                gpsCom.ReadTimeout = 500;
                gpsCom.WriteTimeout = 500;
                gpsCom.DtrEnable = false;
                gpsCom.RtsEnable = false;
                gpsCom.Handshake = Handshake.None;
                status.Visible = true;
                progressBar.Value = 0;
                if (!PortOpened(gpsCom))
                {
                    status.Visible = false;
                    return;
                }
				opengpscom = true;
                status.Visible = true;
                progressBar.Value = 0;
                // The button is disabled because the DoEvents call in the loop lets further clicks
                // be handled while this run is waiting.
                gps.Enabled = false;
                while (counter < 10)
                {
                    try
                    {
						Application.DoEvents();
						// Hiding status flags an abort with 29. A timeout on the same pass turns
						// it into 30, and an 'M' still wins with 26. Any other character leaves
						// 29, which matches no outcome below, so the final check closes the port.
						if(!status.Visible)
						{
							counter = 29;
						}
						gpsCom.Write("OOO");
                        if ((gpsCom.ReadChar()) == 77)
                        {
                            counter = 26;
                            gpsCom.DiscardOutBuffer();
                            // Once the collar answers, timeouts rise to 10 s and counter 26 ends
                            // the loop. Any other character is ignored without using up an
                            // attempt.
                            gpsCom.ReadTimeout = 10000;
                            gpsCom.WriteTimeout = 10000;
                            labelProgress.Text = "Preparing GPS";
                            labelProgress.Visible = true;
                            progressBar.Visible = true;
                            Refresh();
                            if (progressBar.Value < 100)
                            {
                                progressBar.PerformStep();
                            }
                            if (progressBar.Value >= 100)
                            {
                                progressBar.Value = 0;
                            }
                        }
                    }
                    catch (System.TimeoutException)
                    {
                        // Ten timeouts of 500 ms give about five seconds of waiting before no
                        // response is reported.
                        counter++;
                        labelProgress.Text = "Swipe magnet to begin.";
                        labelProgress.Visible = true;
                        progressBar.Visible = true;
                        Refresh();
                        if (progressBar.Value < 100)
                        {
                            progressBar.PerformStep();
                        }
                        if (progressBar.Value >= 100)
                        {
                            progressBar.Value = 0;
                        }
                    }
                }//end com transfer for GPS while for OOO
                if (counter == 10)
                {
                    MessageBox.Show("No Response from GPS Collar!", "Communication Error");
                    gpsCom.Close();
                    labelProgress.Text = "";
                    status.Visible = false;
					opengpscom = false;
                }
                if (counter == 30)
                {
					MessageBox.Show("Communication Attempt Ended", "Aborting Attempt");
					gpsCom.Close();
					opengpscom = false;
                }

				if(counter == 26)
				{
					// Each GPS byte may take up to 50 s to arrive before a timeout is raised.
					gpsCom.ReadTimeout = 50000;
					gpsCom.WriteTimeout = 50000;
					int gpscounter;
					// The file name is "G", the day of year, "-", then hour and minute with no
					// padding, so day 45 at 9:05 gives G45-95.txt. A file of that name is
					// overwritten, and the folder must already exist.
					System.IO.StreamWriter gpsFile = new System.IO.StreamWriter( "C:\\GarvaRio, Inc.\\GPS\\G" + gpsoutput + System.Convert.ToString(DateTime.Now.DayOfYear) + "-" + System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + ".txt", false, System.Text.Encoding.ASCII);
					gpsFile.Write("total # messages, message #, #sv visible, sv#, snr \r\n");
					counter = 0;
					while(counter < 10)
					{
						labelProgress.Text = "Getting GPS Sentences " + gpsoutput;
						labelProgress.Visible = true;
						progressBar.Visible = true;
						Refresh();
						if (progressBar.Value < 100)
						{
							progressBar.PerformStep();
						}
						if (progressBar.Value >= 100)
						{
							progressBar.Value = 0;
						}
						try
						{
							gpscounter = 0;
							reading = "";
							// Each block is exactly 64 reads. Bytes 0 and 77 are dropped and the
							// rest are appended as ASCII characters, so a line can be shorter than
							// 64.
							while(gpscounter < 64)
							{
								gpscounter++;
								data = 0;

								try
								{
									data = gpsCom.ReadByte();
									switch(data)
									{
										case (0):
											break;
										case (77):
											break;
										default:
											reading = reading + System.Text.Encoding.ASCII.GetString(new byte[] { Convert.ToByte(data) });
											break;
									}
								}
								catch (System.TimeoutException)
								{
									// A timeout inside a block closes the file and the port,
									// clears opengpscom and sets counter 11 and gpscounter 64. As
									// a result the inner loop ends, the partial line is not
									// written, no acknowledgement is sent, and counter becomes 12,
									// which ends the outer loop with no done message.
									MessageBox.Show("Error " + gpsoutput,"Timeout Error");
									gpsFile.Close();
									labelProgress.Text = "";
									status.Visible = false;
									gpsCom.Close();
									counter = 11;
									gpscounter = 64;
									opengpscom = false;
								}
							}//end while

							reading = reading + "\r\n";
							if(opengpscom)
							{
								gpsFile.Write(reading);
							}
							reading = "";
							// The acknowledgement is the block number padded to three digits, so
							// block 3 gives "003". counter is below 10 while blocks are being
							// read, so both zeros are always added.
							if(counter < 100)
							{
								reading = reading + "0";
							}
							if(counter < 10)
							{
								reading = reading + "0";
							}
							reading = reading + Convert.ToString(counter);
							if(counter != 11)
							{
								gpsCom.Write(reading);
							}
							counter++;
						}
						catch (System.TimeoutException)
						{
							// This outer catch covers a timeout while the acknowledgement is
							// written, and it cleans up in the same way as the inner one.
							MessageBox.Show("Error " + gpsoutput,"Timeout Error");
							gpsFile.Close();
							labelProgress.Text = "";
							status.Visible = false;
							gpsCom.Close();
							counter = 11;
							gpscounter = 64;
							opengpscom = false;
						}
						
					}
					// Counter 10 means all ten blocks were read and acknowledged.
					if (counter == 10)
					{
						MessageBox.Show("GPS Collar " + gpsoutput + ", Done", "GPS Sentences");
						gpsCom.Close();
						gpsFile.Close();
						labelProgress.Text = "";
						status.Visible = false;
						opengpscom = false;
					}
				}
			}
			// opengpscom is still true here only when the run ended with neither success nor a
			// counted failure, such as an abort flag followed by a non-'M' reply. The port is then
			// closed and the abort message shown.
			if(opengpscom)
			{
				gpsCom.Close();
				opengpscom = false;
				MessageBox.Show("Communication Attempt Ended", "Aborting Attempt");
			}
			// The button is re-enabled on every path except the early return after a failed open,
			// which happens before the button was disabled.
			gps.Enabled = true;
        }

		/// <summary>
		/// Warns when the text is not exactly six characters long. e.Cancel is not set, so focus
		/// still moves on and the text is kept.
		/// </summary>
		private void serNum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(serNum.Text.Length != 6)
			{
				MessageBox.Show("6 digits only");
			}     
		}

		/// <summary>
		/// The same six-character check as serNum_Validating, applied to axSemXFr.
		/// </summary>
		private void axSemXFr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(axSemXFr.Text.Length != 6)
			{
				MessageBox.Show("6 digits only");
			}
		}
		/// <summary>
		/// The same six-character check, applied to Frequency.
		/// </summary>
		private void Frequency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(Frequency.Text.Length != 6)
			{
				MessageBox.Show("6 digits only");
			}
		}

		/// <summary>
		/// Opens the ReleaseLock dialog modally with the chosen port name and disposes it once it
		/// closes. This handler does not open the port itself.
		/// </summary>
		private void releaselock_Click(object sender, EventArgs e)
		{
			if (SerPort.Text == "")
			{
				MessageBox.Show("Choose a Serial Port to use!","Choose Port");
				return;
			}
			ReleaseLock locked = new ReleaseLock(SerPort.Text);
			locked.ShowDialog();
			locked.Dispose();
		}

		/// <summary>
		/// Opens the Fawn dialog modally with the port name and disposes it afterwards. Unlike
		/// releaselock_Click, it passes on an empty port name as well.
		/// </summary>
		private void Fawn_Click(object sender, EventArgs e)
		{
			Fawn fawned = new Fawn(SerPort.Text);
			fawned.ShowDialog();
			fawned.Dispose();
		}
	}
}
