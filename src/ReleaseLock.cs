/*
 * Sends a lock or release command over the serial port passed to the constructor, then reports the
 * unit's answer. Each button hands a command code and the typed serial number to sendCommand. It
 * checks the number, opens the port, and repeats the command until the unit answers with that
 * command's reply byte or 50 tries fail. It then waits for the six-digit serial echo, a 't' marker
 * and a duration byte, and shows the result in the status label and message boxes. The lookup
 * tables are filled in the Load handler, so sendCommand depends on the form having loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;


namespace GARTEZO
{
    /// <summary>
    /// Used to add features of the Release/Lock functionality to the
    /// GPSCollarProgrammer app.  
    /// </summary>
    public class ReleaseLock : System.Windows.Forms.Form
    {
        #region form variable declarations
        /// <summary>
        /// Port name kept from the constructor; each command opens a new SerialPort on it.
        /// </summary>
        private String SP;
        /// <summary>
        /// The byte the unit sends back to confirm each command code; sendCommand waits for it,
        /// then skips repeats of it before the echo.
        /// </summary>
        private Dictionary<String,int> cmdByte;
        /// <summary>
        /// Three comma-separated words per command, split in sendCommand: index 0 names the action,
        /// index 1 is its -ing form, index 2 its past form, all used in messages.
        /// </summary>
        private Dictionary<String, String> cmdText;
        /// <summary>
        /// A reply of this value makes the retry loop give up on the spot.
        /// </summary>
        private const int stopped = 255;
        #endregion

        #region form startup
        public ReleaseLock(String SerPort)
        {
            InitializeComponent();
            cmdByte = new Dictionary<String, int>();
            cmdText = new Dictionary<String, String>();
            SP = SerPort;
        }
        #endregion

        #region Button Events
        /// <summary>
        /// The result of sendCommand is not used; all feedback comes from its label and message
        /// boxes.
        /// </summary>
        private void bttRelease_Click(object sender, EventArgs e)
        {
            sendCommand("RLS", txtSerial.Text);
        }

        private void bttLock_Click(object sender, EventArgs e)
        {
            sendCommand("LCK", txtSerial.Text);
        }
        #endregion

        /// <summary>
        /// Both dictionaries use the same keys, "LCK" and "RLS", which are the codes the buttons
        /// send.
        /// </summary>
        private void ReleaseLock_Load(object sender, EventArgs e)
        {
            cmdByte.Add("LCK", 0x4C);
            cmdText.Add("LCK", "Lock,Locking,locked");

            cmdByte.Add("RLS", 0x52);
            cmdText.Add("RLS", "Release,Releasing,released");
        }

        /// <summary>
        /// This method is called when the programmer wishes to send the Lock or 
        /// Release command to the collar.  It communicates directly via
        /// the serial port, and reports the results.
        /// </summary>
        private Boolean sendCommand(String command, String collar)
        {
            // For "RLS" this gives Release, Releasing, released.
            String[] text = cmdText[command].Split(',');
            String dots = ".";
            String rsp;
            // -1 means no duration has been read; it changes only after a matching echo and the
            // 't' marker.
            Int32 seconds = -1;
            Int32 tries = 0;
            Int32 chr = 0;
            Boolean result = true;
            // An empty entry shows this message and then the length message too, since its length
            // 0 fails the check below.
            if (collar.Trim() == "")
            {
                MessageBox.Show("Please insert serial number.", "Error");
                result = false;
            }
            // Only a length of exactly 6 passes; the else branch then lets the first character be
            // '0', '1' or '2'.
            if (collar.Length < 6 || collar.Length > 6)
            {
                MessageBox.Show("Serial number must be 6 digits, beginning with a 0.", "Error");
                result = false;
            }
            else if (collar[0] < '0' || collar[0] > '2')
            {
                MessageBox.Show("Serial numbers can only begin with a 0.", "Error");
                result = false;
            }
            if (result)
            {
                /*
                * Setup serial connection.
                */
                SerialPort serial = new SerialPort(SP, 57600);
                // Each try waits at most half a second to write and half a second to read before
                // counting as failed.
                serial.ReadTimeout = 500;
                serial.WriteTimeout = 500;
                serial.DtrEnable = false;
                serial.RtsEnable = false;
                serial.Handshake = Handshake.None;
                chr = 0;
                /*
                * Give it an half second to respond, then timeout, asking user to retry.
                */
                try
                {
                    // If the port cannot be opened, the method returns false before the status
                    // label is shown.
                    serial.Open();
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
                {
                    MessageBox.Show("Unable to open " + SP + ": " + ex.Message, "Port Error");
                    return false;
                }
                lblReLock.Text = "Swipe magnet to begin.";
                lblReLock.Visible = true;
                lblReLock.Refresh();
                // tries counts failed attempts; the values 900 to 902 set after an echo also end
                // the loop.
                while (tries < 50)
                {
                    try
                    {
                        /*
                        * Send command and 6-byte serial number.
                        */
                        serial.Write(command + collar);
                        // ReadChar returns the code of one character, which is compared with the
                        // reply bytes.
                        chr = serial.ReadChar();
                        if (chr == stopped)
                        {
                            // Setting 49 and throwing lets the catch below raise it to 50, show
                            // the timeout message and end the loop.
                            tries = 49;
                            throw new TimeoutException();
                        }
                        /*
                        * If that's OK, wait ready indication from unit, and then
                        * check the serial ID back from it.
                        */
                        if (chr == cmdByte[command])
                        {
                            serial.DiscardOutBuffer();
                            // After the reply byte, the unit must carry out the action before it
                            // answers, so the limits rise to 30 seconds.
                            serial.ReadTimeout = 30000;
                            serial.WriteTimeout = 30000;
                            lblReLock.Text = "Command Received: " + text[1] + ", Please Wait.";
                            lblReLock.Refresh();
                            try
                            {
                                /*
                                * Six digits are sent in response to filter the "received" data.
                                */
                                rsp = "";
                                // Seeding chr with the reply byte makes the loop read at least
                                // once and skip every repeated reply byte.
                                chr = cmdByte[command];
                                tries = 0;
                                while (chr == cmdByte[command])
                                {
                                    chr = serial.ReadChar();
                                    tries++;
                                    if (tries % 3 > 0)
                                    {
                                        lblReLock.Text += dots;
                                    }
                                    else
                                    {
                                        // On every third repeat, two characters are cut from the
                                        // label, so the dots grow and shrink while waiting.
                                        lblReLock.Text = lblReLock.Text.Substring(0, lblReLock.Text.Length - 2);
                                    }
                                    // After 128 repeats of the reply byte the wait is treated as a
                                    // failed exchange.
                                    if (tries > 127) { throw new TimeoutException(); }
                                }
                                // Subtracting 48 turns a digit character into its number, so '4'
                                // (52) adds "4" to rsp.
                                rsp += Convert.ToString(chr - 48);
                                for (int i = 0; i < 5; i++)
                                {
                                    chr = serial.ReadChar();
                                    rsp += Convert.ToString(chr - 48);
                                }
                                /*
                                * Get the seconds back from the unit.
                                */
                                chr = serial.ReadChar();
                                // 0x74 is ASCII 't'. The next character's code is the duration in
                                // seconds, not a digit. Success is shown only for a matching echo.
                                if (chr == 0x74 && rsp == collar)
                                {
                                    // A byte of 12 reports 12 seconds.
                                    seconds = serial.ReadChar();
                                    lblReLock.Text = "Success! " + text[0] + " process took " + seconds.ToString() + " seconds.";
                                    // A duration under 8 seconds is reported as a warning to check
                                    // the collar, not as plain success.
                                    if (seconds < 8)
                                    {
                                        MessageBox.Show(text[0] + " process was shorter than normal. Please verify and repeat if necessary.");
                                    }
                                    else
                                    {
                                        MessageBox.Show(text[1] + " was successful. " + text[0]
                                            + " process took " + seconds.ToString() + " seconds.");
                                    }
                                }
                                /*
                                * Make sure the value we got back can be trusted!  This reduces
                                * the chance that a worm on the RLM port could unlock all the
                                * collars!
                                */
                                if (rsp == collar && seconds != -1)
                                {
                                    lblReLock.Refresh();
                                    // Any value of 50 or more ends the retry loop; 902 marks a
                                    // confirmed command with a known duration.
                                    tries = 902;
                                }
                                else if (rsp == collar && seconds == -1)
                                {
                                    MessageBox.Show(text[1] + " was successful but process duration is unknown. "
                                        + chr.ToString() + " received.", "Duration Error");
                                    // Reached when the echo matched but the byte after it was not
                                    // 't'; that byte is shown in the message.
                                    tries = 901;
                                    result = false;
                                }
                                else
                                {
                                    MessageBox.Show("Error during " + text[2] + " process. Failed to receive confirmation for intended process."
                                        , "Echo Error");
                                    // A wrong or partial echo keeps result false even though the
                                    // unit confirmed the command.
                                    tries = 900;
                                    result = false;
                                }
                            }
                            catch (TimeoutException)
                            {
                                MessageBox.Show("Error during " + text[2] + " process. Failed to receive confirmation for intended process."
                                    , "Comm Error");
                                // The outer catch is not reached here, so this value alone stops
                                // the loop without a second message.
                                tries = 50;
                                result = false;
                            }
                        }
                        else
                        {
                            // Any other reply counts as a failed try, like a timeout.
                            throw new TimeoutException();
                        }
                    }
                    catch (TimeoutException)
                    {
                        // For tries 1 and 2 the division gives 0 and three characters are cut from
                        // the label; from try 3 on, a dot is added each time.
                        tries++;
                        if (tries / 3 > 0)
                        {
                            lblReLock.Text += dots;
                        }
                        else
                        {
                            lblReLock.Text = lblReLock.Text.Substring(0, lblReLock.Text.Length - 3);
                        }
                        // Only the 50th failure shows the message, whether reached by counting or
                        // by the 255 reply.
                        if (tries == 50)
                        {
                            MessageBox.Show("Error issuing " + text[2] + " command. Please verify unit is able to receive commands."
                                , "Timeout Error");
                            result = false;
                        }
                    }
                    catch (Exception)
                    {
                        // Any other error still frees the port for the next command.
                        serial.Close();
                        // The exception still goes to the caller once the port is closed.
                        throw;
                    }
                    /*
                    * We're done!  Close the port up and leave!
                    */
                }
                // Reached whenever the loop ends, so the port is closed after every finished
                // attempt.
                serial.Close();
            }
            // True only when the echo matched and a duration byte followed the 't' marker.
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelDigits = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.labelSerial = new System.Windows.Forms.Label();
            this.labelProgramVit = new System.Windows.Forms.Label();
            this.bttLock = new System.Windows.Forms.Button();
            this.lblReLock = new System.Windows.Forms.Label();
            this.labelRead = new System.Windows.Forms.Label();
            this.bttRelease = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDigits
            // 
            this.labelDigits.AutoSize = true;
            this.labelDigits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDigits.ForeColor = System.Drawing.Color.Yellow;
            this.labelDigits.Location = new System.Drawing.Point(182, 42);
            this.labelDigits.Name = "labelDigits";
            this.labelDigits.Size = new System.Drawing.Size(58, 16);
            this.labelDigits.TabIndex = 332;
            this.labelDigits.Text = "(6 digits)";
            // 
            // txtSerial
            // 
            this.txtSerial.Font = new System.Drawing.Font("Arial", 12F);
            this.txtSerial.Location = new System.Drawing.Point(112, 37);
            this.txtSerial.MaxLength = 6;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(64, 26);
            this.txtSerial.TabIndex = 331;
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Font = new System.Drawing.Font("Arial", 12F);
            this.labelSerial.ForeColor = System.Drawing.Color.Yellow;
            this.labelSerial.Location = new System.Drawing.Point(21, 41);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(85, 18);
            this.labelSerial.TabIndex = 330;
            this.labelSerial.Text = "Serial Num";
            // 
            // labelProgramVit
            // 
            this.labelProgramVit.AutoSize = true;
            this.labelProgramVit.Font = new System.Drawing.Font("Arial", 10F);
            this.labelProgramVit.ForeColor = System.Drawing.Color.Lime;
            this.labelProgramVit.Location = new System.Drawing.Point(260, 247);
            this.labelProgramVit.Name = "labelProgramVit";
            this.labelProgramVit.Size = new System.Drawing.Size(0, 16);
            this.labelProgramVit.TabIndex = 392;
            this.labelProgramVit.Visible = false;
            // 
            // bttLock
            // 
            this.bttLock.BackColor = System.Drawing.Color.Lime;
            this.bttLock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.bttLock.Location = new System.Drawing.Point(286, 29);
            this.bttLock.Name = "bttLock";
            this.bttLock.Size = new System.Drawing.Size(145, 29);
            this.bttLock.TabIndex = 391;
            this.bttLock.Text = "Lock";
            this.bttLock.UseVisualStyleBackColor = false;
            this.bttLock.Click += new System.EventHandler(this.bttLock_Click);
            // 
            // lblReLock
            // 
            this.lblReLock.Font = new System.Drawing.Font("Arial", 10F);
            this.lblReLock.ForeColor = System.Drawing.Color.Yellow;
            this.lblReLock.Location = new System.Drawing.Point(21, 126);
            this.lblReLock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReLock.Name = "lblReLock";
            this.lblReLock.Size = new System.Drawing.Size(410, 30);
            this.lblReLock.TabIndex = 390;
            this.lblReLock.Visible = false;
            // 
            // labelRead
            // 
            this.labelRead.AutoSize = true;
            this.labelRead.Font = new System.Drawing.Font("Arial", 10F);
            this.labelRead.ForeColor = System.Drawing.Color.Lime;
            this.labelRead.Location = new System.Drawing.Point(35, 247);
            this.labelRead.Name = "labelRead";
            this.labelRead.Size = new System.Drawing.Size(0, 16);
            this.labelRead.TabIndex = 389;
            this.labelRead.Visible = false;
            // 
            // bttRelease
            // 
            this.bttRelease.BackColor = System.Drawing.Color.Lime;
            this.bttRelease.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.bttRelease.Location = new System.Drawing.Point(286, 74);
            this.bttRelease.Name = "bttRelease";
            this.bttRelease.Size = new System.Drawing.Size(145, 29);
            this.bttRelease.TabIndex = 388;
            this.bttRelease.Text = "Release";
            this.bttRelease.UseVisualStyleBackColor = false;
            this.bttRelease.Click += new System.EventHandler(this.bttRelease_Click);
            // 
            // ReleaseLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(466, 182);
            this.Controls.Add(this.labelProgramVit);
            this.Controls.Add(this.bttLock);
            this.Controls.Add(this.lblReLock);
            this.Controls.Add(this.labelRead);
            this.Controls.Add(this.bttRelease);
            this.Controls.Add(this.labelDigits);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.labelSerial);
            this.Name = "ReleaseLock";
            this.Text = "ReleaseLock";
            this.Load += new System.EventHandler(this.ReleaseLock_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Label labelDigits;
        /// <summary>
        /// The box takes at most six characters, so longer numbers cannot be typed in the form.
        /// </summary>
        private TextBox txtSerial;
        private Label labelSerial;
        private Label labelProgramVit;
        private Button bttLock;
        /// <summary>
        /// Shows progress while a command runs and stays hidden until the port opens.
        /// </summary>
        private Label lblReLock;
        private Label labelRead;
        private Button bttRelease;
    }
}
