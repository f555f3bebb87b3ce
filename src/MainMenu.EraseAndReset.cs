using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Xml;

namespace GARTEZO
{
	public partial class MainMenu: System.Windows.Forms.Form
	{

    /// <summary>
    /// Checks a four-byte time stamp and, only if all four pass, hands back year, Julian day, hour
    /// and minute as strings. savedDate keeps its old value on any failure.
    /// </summary>
    bool isFourBytesDate(int[] fourBytes, ref string[] savedDate)
    { 
        bool proper = true;
        int counter = 0;
        int jday = 0;
        string[] validTime = new string[4];
        while (proper && counter < 4)
        {
            switch (counter)
            {
                // The first byte packs two things. Its tens and up are the two-digit year and its
                // last digit is the hundreds of the Julian day. For example, 243 gives year "24"
                // and hundreds 3. Values below 150 are rejected.
                case 0: if (fourBytes[counter] >= 150)
                        {
                            validTime[counter] = (fourBytes[counter] / 10).ToString("00");
                            int bigDigit = fourBytes[counter] % 10;
                            // A hundreds digit of 4 or more would put the day past 399, so it is
                            // rejected here before the year-length check.
                            if (bigDigit < 4)
                            {
                                jday = bigDigit;
                            }
                            else
                            {
                                proper = false;
                            }
                        }
                        else
                        {
                            proper = false;
                        }
                        break;

                // The second byte supplies the last two digits of the Julian day. For example,
                // hundreds 3 and byte 65 give day 365.
                case 1: if (fourBytes[counter] < 100)
                        {
                            jday = jday * 100 + fourBytes[counter];
                            int endOfYear;
                            // A year divisible by 4 allows day 366. Year "24" therefore accepts
                            // 366, and day 0 is always rejected.
                            if (Convert.ToInt32(validTime[counter - 1]) % 4 == 0)
                                endOfYear = 366;
                            else
                                endOfYear = 365;
                            if (jday <= endOfYear && jday > 0)
                            {
                                validTime[counter] = jday.ToString("000");
                            }
                            else
                            {
                                proper = false;
                            }
                        }
                        else
                        {
                            proper = false;
                        }
                        break;

                case 2: if (fourBytes[counter] < 24)
                        {
                            validTime[counter] = fourBytes[counter].ToString("00");
                        }
                        else
                        {
                            proper = false;
                        }
                        break;

                case 3: if (fourBytes[counter] < 60)
                        {
                            validTime[counter] = fourBytes[counter].ToString("00");
                            // savedDate is set only here, after the minute passes. An earlier
                            // failure ends the loop before any output is written.
                            savedDate = validTime;
                        }
                        else
                        {
                            proper = false;
                        }
                        break;
            }
            counter++;
        }
        return proper;
    }

        /// <summary>
        /// Erases a collar in two stages. It first repeats a handshake until the collar answers
        /// 'G', then waits for a 'W' that confirms the erase. The Iridium models and the GlobalStar
        /// W300 each run their own copy of this flow.
        /// </summary>
        private void EraseData_Click(object sender, System.EventArgs e)
        {
            if (ProductModel.Text == "Iridium G2110E2"          ||
                ProductModel.Text == "Iridium G2110E2H"         ||
                ProductModel.Text == "Iridium G5-2DH"           ||
                ProductModel.Text == "Iridium G5-2D"            ||
                ProductModel.Text == "Iridium G5-D"             ||
                ProductModel.Text == "Iridium G5-2A"            ||
                ProductModel.Text == "Iridium G5-L2A"           ||
                ProductModel.Text == "Iridium G5-LD"            ||
                ProductModel.Text == "Iridium G5-LC"            ||
                ProductModel.Text == "Iridium G5-T2A"           ||
                ProductModel.Text == "Iridium G5M-2D"           ||
                ProductModel.Text == "Iridium G5M-D"            ||
                ProductModel.Text == "Iridium G5M-2A")
            {
		// Changed to text to defeat the "Index out of range bug that was ....bad.
			gpsCollarID.Text = "New Collar Program";//don't know if the collar needs a 0 collar i.d in it sometime

			//make a decison to do the erase
			this.dialogdiagon = false;
			// An empty port name would make the SerialPort constructor or Open throw, so the user
			// is stopped here.
			if (SerPort.Text == "")
			{
				MessageBox.Show("Choose a Serial Port to use!","Choose Port");
				return;
			}
			// Every model here but the G2110E2 sends the frequency and crystal frequency boxes as numbers.
			if (ProductModel.Text != "Iridium G2110E2" && !(double.TryParse(Frequency.Text, out _) && double.TryParse(axSemXFr.Text, out _)))
			{
				MessageBox.Show("Enter the frequency and offset as numbers!","Frequency");
				return;
			}
			Confirmation pformconfirm = new Confirmation();
			pformconfirm.ShowDialog();
			pformconfirm.Dispose();
			if(pformconfirm.DialogResult != DialogResult.Yes) 
				return;

			// These settings must match the collar's link for the erase: 57600 baud with DTR, RTS
			// and handshaking all off.
			SerialPort gComPort = new SerialPort(SerPort.Text,57600);
			gComPort.ReadTimeout = 1000;
			gComPort.WriteTimeout = 30;
			gComPort.DtrEnable = false;
			gComPort.RtsEnable =false;
            gComPort.Handshake = Handshake.None;
            if (!PortOpened(gComPort)) return;

			MessageBox.Show("Please touch the magnet to the gps Collar to begin the erase.","Note");
			int tryNo = 0;//try to communicate with the collar 10 times!
			status.Visible  = true;
			progressBar.Value = 0;
			// tryNo doubles as the outcome. 10 means no answer, 11 means the handshake succeeded,
			// and 14 or 15 means the user ended the attempt. The checks after the loop rely on
			// these exact values.
			while(tryNo < 10)
			{
				try{
					labelProgress.Text = "Connecting to the GPS Collar!";
					labelProgress.Visible = true;
					progressBar.Visible = true;
					Refresh();
					if(progressBar.Value < 100) progressBar.PerformStep();
					if(progressBar.Value >= 100) progressBar.Value = 0;
					// DoEvents lets a click that hides the status panel get through during the
					// loop. Hiding the panel sets 14, which ends the loop, and a timeout on this
					// same pass raises it to 15; the abort branch checks both.
					Application.DoEvents();
					if(status.Visible == false) tryNo = 14;

                    string strGPSToWrite =  "XXX" + 
                        serNum.Text;

                    if (ProductModel.Text == "Iridium G2110E2A" || 
                        ProductModel.Text == "Iridium G2110E2H"         ||
                        ProductModel.Text == "Iridium G5-2DH"           ||
                        ProductModel.Text == "Iridium G5-2D"            ||
                        ProductModel.Text == "Iridium G5-D"             ||
                        ProductModel.Text == "Iridium G5-2A"            ||
                        ProductModel.Text == "Iridium G5-L2A"           ||
                        ProductModel.Text == "Iridium G5-LD"            ||
                        ProductModel.Text == "Iridium G5-LC"            ||
                        ProductModel.Text == "Iridium G5-T2A"           ||
                        ProductModel.Text == "Iridium G5M-2D"           ||
                        ProductModel.Text == "Iridium G5M-D"            ||
                        ProductModel.Text == "Iridium G5M-2A")
                    {
                        // new iridium L-Band frequency programing
                        double frequency = Convert.ToDouble(Frequency.Text);
                        double xtalFrequency = Convert.ToDouble(axSemXFr.Text);
                        string hexFreqString;
                        if (frequency != 0 && xtalFrequency != 0)
                        {
                            frequency = frequency / xtalFrequency;
                            // The frequency is scaled by 2^24 over the crystal frequency and rounded by
                            // adding .5 before Floor. For example, 150 over 10 gives 15 × 16777216
                            // = 251658240, which is written as 0F000000.
                            frequency = frequency * 16777216 + .5;
                            Int64 longFrequency = Convert.ToInt64(Math.Floor(frequency));
                            // X08 pads to eight upper-case hex digits, so the collar always
                            // receives a fixed-width field.
                            hexFreqString = longFrequency.ToString("X08");
                        }
                        else
                        {
                            // A zero frequency or zero crystal frequency would divide by zero or give zero,
                            // so a fixed word is sent instead.
                            hexFreqString = "07bc0000";
                        }
                        // The command, frequency word, crystal frequency text and 1-based VHF selection are
                        // written back to back in this order.
                        gComPort.Write(strGPSToWrite + "E2A");
                        gComPort.Write(hexFreqString);
                        gComPort.Write(axSemXFr.Text);
                        gComPort.Write(Convert.ToString(axSemVhfP.SelectedIndex + 1));
                    }
                    else
                    {
                        gComPort.Write(strGPSToWrite);
                    }

					// ReadChar waits up to ReadTimeout, 1000 ms. No reply throws TimeoutException
					// and counts as one try.
					int connection = gComPort.ReadChar();//acknowledge comm with Collar
					if(connection == 'G')//do the erase
					{
                        gComPort.DiscardOutBuffer();
						gComPort.ReadTimeout = 1000; //read timeout is collar response time which varies 
						gComPort.WriteTimeout = 500;//write timeout is literally null.
						// 11 ends the handshake loop and selects the erase-wait branch below.
						tryNo = 11;//want erase no communication
					}

				}
				catch (TimeoutException )
				{
					tryNo++;
					labelProgress.Text = "Connecting to the GPS Collar!";
					labelProgress.Visible = true;
					progressBar.Visible  = true;
					Refresh();
					if(progressBar.Value < 100) progressBar.PerformStep();
					if(progressBar.Value >= 100) progressBar.Value = 0;
				}
			}
			if(tryNo == 10)
			{
				MessageBox.Show("No Response from GPS Collar ","Communication Error");
				gComPort.Close();
				labelProgress.Text = "";
				status.Visible = false;
			}
			if(tryNo == 14 || tryNo == 15)
			{
				MessageBox.Show("Communication Attempt Ended","Aborting Attempt");
				gComPort.Close();
			}
			if(tryNo == 11)
			{
				labelProgress.Text = "Erasing Data/Program of GPS Collar ";
				labelProgress.Visible = true;
				progressBar.Visible  = true;
				Refresh();
				if(progressBar.Value < 100) progressBar.PerformStep();
				if(progressBar.Value >= 100) progressBar.Value = 0;
				tryNo = 0;
				// Waits up to 40 read timeouts for the erase acknowledgement. Any exception, not
				// only a timeout, counts as a try.
				while(tryNo < 40)
				{// need to get the collar I.D.
					try
					{
						int connection = gComPort.ReadChar();//acknowledge erase of current data
						if(connection == 'W')//get i.d.
						{
							try
							{

								// Subtracting 48 turns each ASCII digit into its value. '0'
								// becomes 0.
								int result1 = gComPort.ReadChar() - 48;
								int result2 = gComPort.ReadChar() - 48;//leading 0
								int result3 = gComPort.ReadChar() - 48;
								int result4 = gComPort.ReadChar() - 48;//year
								int result5 = gComPort.ReadChar() - 48;
								int result6 = gComPort.ReadChar() - 48;//number

								// 39 + 48 is 'W', so a reply of repeated 'W' is treated as if no
								// ID came back and reported as a plain completion.
								if(result1 == 39 && result2 == 39 && result3 == 39 && result4 == 39 && result5 == 39 && result6 == 39)
								{
									throw new TimeoutException ();
								}

								MessageBox.Show("GPS Collar "+result1.ToString()+result2.ToString()+result3.ToString()+result4.ToString()+result5.ToString()+result6.ToString()+", Erase Complete",
									"Complete");
								gComPort.Close();
								labelProgress.Text = "";
								status.Visible = false;
								// 41 ends the wait loop and is not matched by the failure check
								// after it.
								tryNo = 41;
							}
							catch(TimeoutException ) 	//this was for if we didn't have I.D.
							{
								MessageBox.Show("Erase Complete.",
									"Complete");
								gComPort.Close();
								labelProgress.Text = "";
								status.Visible = false;
								tryNo = 41;
							}
						}
					}
					catch
					{
						tryNo++;
					}
				}
				if(tryNo == 40)
				{
					MessageBox.Show("Problem erasing. Try again. Note, if you have fawns running you will need to put on their magnets as they will cause interference.","Error");
					gComPort.Close();
					labelProgress.Text = "";
					status.Visible = false;
				}
			}
            }
            // Same flow as above, but the handshake is a fixed "WWW", there is no frequency block,
            // and no collar ID is read after the 'W'.
            if (ProductModel.Text == "GlobalStar W300")
            {
            // Changed to text to defeat the "Index out of range bug that was ....bad.
            gpsCollarID.Text = "New Collar Program";//don't know if the collar needs a 0 collar i.d in it sometime

            //make a decison to do the erase
            if (SerPort.Text == "")
            {
                MessageBox.Show("Choose a Serial Port to use!", "Choose Port");
                return;
            }
            Confirmation pformconfirm = new Confirmation();
            pformconfirm.ShowDialog();
            pformconfirm.Dispose();
            if (pformconfirm.DialogResult != DialogResult.Yes)
                return;

            SerialPort gComPort = new SerialPort(SerPort.Text, 57600);
            gComPort.ReadTimeout = 1000;
            gComPort.WriteTimeout = 30;
            gComPort.DtrEnable = false;
            gComPort.RtsEnable = false;
            gComPort.Handshake = Handshake.None;
            if (!PortOpened(gComPort)) return;

            MessageBox.Show("Please touch the magnet to the gps Collar to begin the erase.", "Note");
            int tryNo = 0;//try to communicate with the collar 10 times!
            status.Visible = true;
            progressBar.Value = 0;
            while (tryNo < 10)
            {
                try
                {
                    labelProgress.Text = "Connecting to the GPS Collar!";
                    labelProgress.Visible = true;
                    progressBar.Visible = true;
                    Refresh();
                    if (progressBar.Value < 100) progressBar.PerformStep();
                    if (progressBar.Value >= 100) progressBar.Value = 0;
                    Application.DoEvents();
                    if (status.Visible == false) tryNo = 14;
                    // The handshake is resent on every try until the collar answers 'G'.
                    gComPort.Write("WWW");
                    int connection = gComPort.ReadChar();//acknowledge comm with Collar
                    if (connection == 'G')//do the erase
                    {
                        gComPort.DiscardOutBuffer();
                        gComPort.ReadTimeout = 1000; //read timeout is collar response time which varies 
                        gComPort.WriteTimeout = 500;//write timeout is literally null.
                        tryNo = 11;//want erase no communication
                    }
                }
                catch (TimeoutException)
                {
                    tryNo++;
                    labelProgress.Text = "Connecting to the GPS Collar!";
                    labelProgress.Visible = true;
                    progressBar.Visible = true;
                    Refresh();
                    if (progressBar.Value < 100) progressBar.PerformStep();
                    if (progressBar.Value >= 100) progressBar.Value = 0;
                }
            }
            if (tryNo == 10)
            {
                MessageBox.Show("No Response from GPS Collar ", "Communication Error");
                gComPort.Close();
                labelProgress.Text = "";
                status.Visible = false;
            }
            if (tryNo == 14 || tryNo == 15)
            {
                MessageBox.Show("Communication Attempt Ended", "Aborting Attempt");
                gComPort.Close();
            }
            if (tryNo == 11)
            {
                labelProgress.Text = "Erasing Data/Program of GPS Collar ";
                labelProgress.Visible = true;
                progressBar.Visible = true;
                Refresh();
                if (progressBar.Value < 100) progressBar.PerformStep();
                if (progressBar.Value >= 100) progressBar.Value = 0;
                tryNo = 0;
                while (tryNo < 40)
                {
                    try
                    {
                        int connection = gComPort.ReadChar();//acknowledge erase of current data
                        // Here 'W' alone completes the erase. No ID follows for this model.
                        if (connection == 'W')//get i.d.
                        {
                            MessageBox.Show("Erase Complete",
                                "Complete");
                            gComPort.Close();
                            labelProgress.Text = "";
                            status.Visible = false;
                            tryNo = 41;
                        }
                    }
                    catch
                    {
                        tryNo++;
                    }
                }
                if (tryNo == 40)
                {
                    MessageBox.Show("Problem erasing. Try again.", "Error");
                    gComPort.Close();
                    labelProgress.Text = "";
                    status.Visible = false;
                }
            }
            }
        }
		
		/// <summary>
		/// The first tick scans the ports once. Scan_Ports stops the timer, but this guard keeps
		/// the scan from repeating if another tick is already queued.
		/// </summary>
		private void portScanTimer_Tick(object sender, System.EventArgs e)
		{
			m_intTicks++;
			if (m_intTicks == 1)
				Scan_Ports();
			labelProgress.Text = "";
			status.Visible  = false;

		}

        // Grants write permission on the given registry key to the current user to prevent virtualization.
        static bool GrantRegistryPermissions(string keyPath)
        {
            bool success = false;
            try
            {
                RegistryPermission rp = new RegistryPermission(
                    RegistryPermissionAccess.Write | RegistryPermissionAccess.Read, @"HKEY_CURRENT_USER\Software\0");
                rp.Demand();
                // OpenSubKey returns null for a missing key. The resulting exception is caught
                // below and reported as false.
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath, true))  // true for write enable
                {
                    var rule = new System.Security.AccessControl.RegistryAccessRule(
                        new System.Security.Principal.NTAccount(
                            System.Security.Principal.WindowsIdentity.GetCurrent().Name),
                        System.Security.AccessControl.RegistryRights.WriteKey,
                        System.Security.AccessControl.InheritanceFlags.None,
                        System.Security.AccessControl.PropagationFlags.None,
                        System.Security.AccessControl.AccessControlType.Allow);

                    var rSec = key.GetAccessControl();
                    rSec.AddAccessRule(rule);
                    key.SetAccessControl(rSec);
                    success = true;
                }
            }
            catch (UnauthorizedAccessException ex) { Console.WriteLine("Error: " + ex.Message + ". Need to run as admin."); }
            catch (Exception ex) { Console.WriteLine("Error: " + ex.Message); }

            return success;
        }

        // Displays the status while scanning for ports and selects the port stored in the registry.
        public void Scan_Ports()
        {
            labelProgress.Text = "Scanning for ports...";
            progressBar.Visible = false;
            status.Visible = true;
            Refresh();                    
            int retrievedRegistry = 0;
          
            // readRegistry
            // might need to catch an exception here for anyone that hasn't used our stuff
            try
            {
                string theKey = "Software\\GarvaRio, Inc\\" + m_sAppText + "\\Settings"; // so we are not re defining keys
                // The saved port is read only when the permission grant succeeds. Otherwise it
                // stays 0, which means none saved.
                if(GrantRegistryPermissions("Software"))
                {
                    RegistryKey OurKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(theKey, true);
                    // ComPort holds a 1-based index into the list. A missing value converts to 0.
                    retrievedRegistry = Convert.ToInt32(OurKey.GetValue("ComPort"));
                    OurKey.Close();
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine("Error: " + exc.Message);
                retrievedRegistry = 0; // there is no # com Port
            }

            // if com port is 40, that means were using WiFi and auto scanning, no GPS activty. ok to hide port selector.
            if (retrievedRegistry == 40)
            {
                SerPort.Visible = false;
            }

            // Scan for serial port availbility
            string[] ports = SerialPort.GetPortNames();
            int i = 0;

            // Go through range, check to make sure port is actually available, and store # of available ports
            foreach (string port in ports)
            {
                SerialPort serial = new SerialPort(port);
                try
                {
                    // A port that is in use fails to open and is left out of the list. This is why
                    // the count i can be lower than the number of ports.
                    serial.Open();
                    i++;
                    // Adds available ports to box
                    SerPort.Items.Add(port);
                }
                catch (UnauthorizedAccessException System_Exception)
                {
                    MessageBox.Show("Unable to open port(s). Exit and run as administrator.", "Access Denied");
                    Console.WriteLine("Error: " + System_Exception.Message + ". Need to run as admin.");
		        }
                catch (Exception System_Exception)
                {
                    Console.WriteLine("Error: " + System_Exception.Message);
                }
                // Each probe port is closed again so the erase and reset handlers can open it
                // later.
                serial.Close();
            }
            

            // Should be valid value (assuming connection has not changed)
            // Set it to the retrievedregistry
            if (retrievedRegistry != 0 && retrievedRegistry < (SerPort.Items.Count + 1))
            {
                SerPort.SelectedIndex = retrievedRegistry-1;
            }
            else
            {
                // registry is not valid, set to combo box to first item in a try-catch
                try
                {
                    // Setting index 0 on an empty list throws ArgumentOutOfRangeException, which
                    // is how the missing cable is detected.
                    SerPort.SelectedIndex = 0;
                }
                catch (ArgumentOutOfRangeException)  //here if most likely no USB/Serial cable connected
                {
                    MessageBox.Show("No USB/Serial cable is connected. Exit, Connect cable and restart.", "Cable Error");
                }
                catch (Exception)
                {
                    MessageBox.Show("Unknown serial port error.", "Unknown Error");
                }
            }
            
            // delay for 3 seconds for the progress bar
           
            System.Threading.Thread.Sleep(3000);

            // hide the status label
            labelProgress.Visible = false;
            if (retrievedRegistry != 40)
            {
                SerPort.Visible = true;
            }

            // If no serial port is found, give a visual alert
            if (i == 0)
            {
                labelProgress.Text = "No free ComPorts were detected.";
                labelProgress.Visible = true;
                                
            }

            // Stop the timer from ticking
            portScanTimer.Enabled = false;
            portScanTimer.Stop();
            Invalidate();
        }

		/// <summary>
		/// Double-clicking the logo is the only way shown that reveals the reset and extra
		/// controls.
		/// </summary>
		private void logo_DoubleClick(object sender, System.EventArgs e)
		{
			 
            RemoteReset.Visible = true;
            SS.Visible = true;
            gps.Visible = true;
		}

		/// <summary>
		/// Sends 'X' repeatedly until the collar answers 'L'. The button is disabled during the
		/// attempt so it cannot be started twice.
		/// </summary>
		private void RemoteReset_Click(object sender, System.EventArgs e)
		{
			RemoteReset.Enabled = false;

			if(SerPort.Text == "")
			{
				MessageBox.Show("Choose a Serial Port to use!","Choose Port");
				RemoteReset.Enabled = true;
				return;
			}
			// The reset link runs at 28800 baud. Timeouts are 30 ms, so 900 tries last roughly 27
			// seconds of silence.
			SerialPort gComPort = new SerialPort(SerPort.Text,28800);
			if (!PortOpened(gComPort))
			{
				RemoteReset.Enabled = true;
				return;
			}
			gComPort.ReadTimeout = 30;
			gComPort.WriteTimeout = 30;

			int tryNo = 0;//try to communicate with the collar 900 times!
			status.Visible = true;
			progressBar.Value = 0;
			while(tryNo < 900)
			{
				try{
					Application.DoEvents();
					// Hiding the status panel sets 904, and a timeout on the same pass raises it
					// to 905; the abort branch checks both. 901 marks a successful
					// acknowledgement.
					if(status.Visible == false) tryNo = 904;

					gComPort.Write("X");
					int connection = gComPort.ReadChar();//acknowledge comm with Collar
					if(connection == 'L')//reset acknowledged
					{
						labelProgress.Text = "";
						status.Visible = false;
						MessageBox.Show("Collar will reset now. Reset recovery can take some minutes.","Communication Acknowledged");
						gComPort.Close();
						tryNo = 901;
					}
				}
				catch (TimeoutException)
				{
					tryNo++;
					labelProgress.Text = "Connecting to the GPS Collar!";
					labelProgress.Visible = true;
					progressBar.Visible  = true;
					Refresh();
					if(progressBar.Value < 100) 
						progressBar.PerformStep();
					if(progressBar.Value >= 100) 
						progressBar.Value = 0;
				}
			}
			if(tryNo == 900)
			{
				labelProgress.Text = "";
				status.Visible = false;
				MessageBox.Show("No Response from GPS Collar!","Communication Error");
				gComPort.Close();
			}
			if(tryNo == 904 || tryNo == 905)
			{
				MessageBox.Show("Communication Attempt Ended","Aborting Attempt");
				gComPort.Close();
			}
			RemoteReset.Enabled = true;

		}

		private void Help_Click(object sender, System.EventArgs e)
		{
			HelpMainMenu hm = new HelpMainMenu();
			hm.ShowDialog();
			hm.Dispose();
		}

		/// <summary>
		/// Writes the options to the programs folder as GpsProgram&lt;CollarID&gt;.xml, which
		/// overwrites any existing file for that ID. The first child of the document root must hold
		/// at least 28 child nodes, each with a text child.
		/// </summary>
		private void writeCollarxmlFile (XmlDocument GpsProgram, string CollarID, string Freq)
		{
			// This routine was built to save the options in an xml file so that they can be loaded instead
			// of being written to the Collar 
			
			// Create an XmlTextWriter using a FileStream.
			xtw = new XmlTextWriter( "C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsProgram" + CollarID +".xml",null);
			
			
			// Start a new file with a XML Declaration.
			xtw.WriteStartDocument();
			
			// Write our root element.
			xtw.WriteStartElement( "ProgramOptions" );
			
			// Start our first node.
			xtw.WriteStartElement( "Options" );

			xtw.WriteElementString("Terrain",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[0].ChildNodes[0].Value);
			xtw.WriteElementString("TimeZone",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[1].ChildNodes[0].Value);
			xtw.WriteElementString("VhfTimeOn",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[2].ChildNodes[0].Value);
			xtw.WriteElementString("VhfTimeOff",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[3].ChildNodes[0].Value);
			xtw.WriteElementString("Mortality",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[4].ChildNodes[0].Value);
			// Freq needs at least six characters, or Substring throws. For example, "150123" is
			// written as "150.123".
			if (Freq.Substring(0, 3)== "-38")  
				xtw.WriteElementString("Frequency","Factory Assigned");
			else
				xtw.WriteElementString("Frequency",Freq.Substring(0, 3) +"." + Freq.Substring(3, 3));
			// Child nodes 5 and 8 are skipped because Freq and CollarID take their places.
			xtw.WriteElementString("Activity",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[6].ChildNodes[0].Value);
			xtw.WriteElementString("BreakOffCollarAutomaticallyOnLowBattery",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[7].ChildNodes[0].Value);
			xtw.WriteElementString("CollarID", CollarID);
			xtw.WriteElementString("SatelliteTransmitInterval",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[9].ChildNodes[0].Value);
			xtw.WriteElementString("MortalityTime",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[10].ChildNodes[0].Value);
			xtw.WriteElementString("ProductModel",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[11].ChildNodes[0].Value);
			xtw.WriteElementString("FixSchedules",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[12].ChildNodes[0].Value);
			xtw.WriteElementString("FirstSchedJDayStart",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[13].ChildNodes[0].Value);
			xtw.WriteElementString("FirstSchedFirstFix",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[14].ChildNodes[0].Value);
			xtw.WriteElementString("FirstSchedFixInterval",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[15].ChildNodes[0].Value);
			xtw.WriteElementString("FirstSchedLastFix",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[16].ChildNodes[0].Value);
			xtw.WriteElementString("SecondSchedJDayStart",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[17].ChildNodes[0].Value);
			xtw.WriteElementString("SecondSchedFirstFix",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[18].ChildNodes[0].Value);
			xtw.WriteElementString("SecondSchedFixInterval",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[19].ChildNodes[0].Value);
			xtw.WriteElementString("SecondSchedLastFix",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[20].ChildNodes[0].Value);
			xtw.WriteElementString("ThirdSchedJDayStart",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[21].ChildNodes[0].Value);
			xtw.WriteElementString("ThirdSchedFirstFix",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[22].ChildNodes[0].Value);
			xtw.WriteElementString("ThirdSchedFixInterval",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[23].ChildNodes[0].Value);
			xtw.WriteElementString("ThirdSchedLastFix",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[24].ChildNodes[0].Value);
			xtw.WriteElementString("Event",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[25].ChildNodes[0].Value);
			xtw.WriteElementString("AlternateFixIntervalMinutes",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[26].ChildNodes[0].Value);
			xtw.WriteElementString("DurationAlternateFixIntervalHours",GpsProgram.DocumentElement.ChildNodes[0].ChildNodes[27].ChildNodes[0].Value);

			//next node.
			xtw.WriteEndElement();
			// If you are done writing all of your nodes then you need to close the opened element
			xtw.WriteEndElement();
			// Finish the document & Flush the Write Buffer  
			xtw.WriteEndDocument();
			// Flush our write to the XML file and Close it.
			xtw.Flush();
			xtw.Close();
		}

		/// <summary>
		/// Returns the day of the month for a Julian day. Each bound is the day count before that
		/// month. For example, day 60 gives February 29 in a leap year and March 1 otherwise.
		/// </summary>
		private int getDayOfMonthFromJday(int jday,int year)
		{
			int day = 0;
			bool leapyr = false;
			// A year divisible by 4 is treated as a leap year.
			if(year%4==0) leapyr = true;

			if(leapyr)
			{
				if (jday > 335) 	{day = jday - 335;}//december
				else if (jday > 305) {day = jday - 305;}//november
				else if (jday > 274) {day = jday - 274;}//october
				else if (jday > 244) {day = jday - 244;}//september
				else if (jday > 213) {day = jday - 213;}//august
				else if (jday > 182) {day = jday - 182;}//july
				else if (jday > 152) {day = jday - 152;}//june  
				else if (jday > 121) {day = jday - 121;}//may
				else if (jday > 91) {day = jday - 91;}//april
				else if (jday > 60) {day = jday - 60;}//march
				else if (jday > 31) {day = jday - 31;}//february
				else day = jday;//january
			}
			else
			{
				if (jday > 334) 	{day = jday - 334;}//december
				else if (jday > 304) {day = jday - 304;}//november
				else if (jday > 273) {day = jday - 273;}//october
				else if (jday > 243) {day = jday - 243;}//september
				else if (jday > 212) {day = jday - 212;}//august
				else if (jday > 181) {day = jday - 181;}//july
				else if (jday > 151) {day = jday - 151;}//june 
				else if (jday > 120) {day = jday - 120;}//may
				else if (jday > 90) {day = jday - 90;}//april
				else if (jday > 59) {day = jday - 59;}//march
				else if (jday > 31) {day = jday - 31;}//february
				else day = jday;//january
			}

			return day;
		}

		/// <summary>
		/// Returns the two-digit month for a Julian day, using the same bounds as
		/// getDayOfMonthFromJday. Day 0 or less returns "01", and anything past the last bound
		/// returns "12".
		/// </summary>
		private string getMonthFromJday(int jday,int year)
		{
			string mo = "";
			bool leapyr = false;
			if(year%4 == 0) leapyr = true;

			if(leapyr)
			{
				if (jday > 335) 	{mo = "12";}//december
				else if (jday > 305) {mo = "11";}//november
				else if (jday > 274) {mo = "10";}//october
				else if (jday > 244) {mo = "09";}//september
				else if (jday > 213) {mo = "08";}//august
				else if (jday > 182) {mo = "07";}//july
				else if (jday > 152) {mo = "06";}//june
				else if (jday > 121) {mo = "05";}//may
				else if (jday > 91) {mo = "04";} //april
				else if (jday > 60) {mo = "03";}//march
				else if (jday > 31) {mo = "02";}//february
				else mo = "01";//January
			}
			else
			{
				if (jday > 334) 	{mo = "12";}//december
				else if (jday > 304) {mo = "11";}//november
				else if (jday > 273) {mo = "10";}//october
				else if (jday > 243) {mo = "09";}//september
				else if (jday > 212) {mo = "08";}//august
				else if (jday > 181) {mo = "07";}//july
				else if (jday > 151) {mo = "06";}//june
				else if (jday > 120) {mo = "05";}//may
				else if (jday > 90) {mo = "04";} //april
				else if (jday > 59) {mo = "03";}//march
				else if (jday > 31) {mo = "02";}//february
				else mo = "01";//January
			}
			return mo;
		}

        
	}
}
