/*
 * Saves the current collar program under a name the user types, so it can be picked again later.
 * The click handler copies the working program file and the fix-schedule file to new files whose
 * names end in the typed name. It also copies the polygons file when one exists. It then adds the
 * name to the collar list file unless an entry there already holds it. The two buttons close the
 * dialog with Yes or No, so the caller can tell whether a save was asked for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace GARTEZO
{
    public class ProfileName : System.Windows.Forms.Form
    {
        public ProfileName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both copies run before the list is read. They replace a copy saved earlier under the same
        /// name, so reusing a name stores the current program and the list keeps the name once.
        /// </summary>
        private void SaveProfile_Click(object sender, EventArgs e)
        {
            int i;
            bool nameListed = false;

            FileInfo programFile = new FileInfo("C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS/GpsProgram.xml");
            // The name is appended before the extension, so the name Deer1 writes
            // GpsProgramDeer1.xml, and the overwrite flag lets a second save under Deer1 replace
            // it.
            programFile.CopyTo("C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsProgram" + ProfName.Text + ".xml", true);
            FileInfo scheduleFile = new FileInfo("C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS/GpsFixSchedule.xml");
            scheduleFile.CopyTo("C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS/GpsFixSchedule" + ProfName.Text + ".xml", true);
            // A GeoFencing program keeps its polygons; the program screen copies them back when it is picked.
            if (File.Exists("C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS/GpsPolygons.xml"))
                File.Copy("C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS/GpsPolygons.xml", "C:/GarvaRio, Inc./GPS/GPS_COLLAR_PROGRAMS/GpsPolygons" + ProfName.Text + ".xml", true);

            XmlDocument collarList = new XmlDocument();
            collarList.Load("C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsCollarList.xml");

            // nameListed ends true when an entry's first child node value equals the typed name
            // exactly, case included.
            for (i = 0; i < collarList.DocumentElement.ChildNodes.Count; i++)
            {
                // Each entry's first child is the text node of a CollarID element, so its Value is
                // the stored name.
                if (collarList.DocumentElement.ChildNodes[i].ChildNodes[0].Value == ProfName.Text)
                {
                    nameListed = true;
                }
            }

            if (!nameListed)
            {
                // The entry is built the same way the loop above reads it: one element whose only
                // child is the name's text node.
                XmlElement entry = collarList.CreateElement("CollarID");
                entry.InnerText = ProfName.Text;
                collarList.DocumentElement.AppendChild(entry);
                // The list file is rewritten only when a name was added; a repeated name leaves it
                // unchanged.
                collarList.Save("C:\\GarvaRio, Inc.\\GPS\\GPS_COLLAR_PROGRAMS\\GpsCollarList.xml");
            }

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
            this.ProfName = new System.Windows.Forms.TextBox();
            this.lblEnterName = new System.Windows.Forms.Label();
            this.NoSaveProfile = new System.Windows.Forms.Button();
            this.SaveProfile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ProfName
            // 
            this.ProfName.BackColor = System.Drawing.Color.Black;
            this.ProfName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProfName.ForeColor = System.Drawing.Color.Yellow;
            this.ProfName.Location = new System.Drawing.Point(274, 21);
            this.ProfName.Name = "ProfName";
            this.ProfName.Size = new System.Drawing.Size(239, 26);
            this.ProfName.TabIndex = 59;
            // 
            // lblEnterName
            // 
            this.lblEnterName.AutoSize = true;
            this.lblEnterName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterName.ForeColor = System.Drawing.Color.Yellow;
            this.lblEnterName.Location = new System.Drawing.Point(24, 22);
            this.lblEnterName.Name = "lblEnterName";
            this.lblEnterName.Size = new System.Drawing.Size(244, 19);
            this.lblEnterName.TabIndex = 58;
            this.lblEnterName.Text = "Enter a Name for this Program:";
            // 
            // NoSaveProfile
            // 
            this.NoSaveProfile.BackColor = System.Drawing.Color.Red;
            this.NoSaveProfile.DialogResult = System.Windows.Forms.DialogResult.No;
            this.NoSaveProfile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoSaveProfile.Location = new System.Drawing.Point(12, 66);
            this.NoSaveProfile.Name = "NoSaveProfile";
            this.NoSaveProfile.Size = new System.Drawing.Size(210, 26);
            this.NoSaveProfile.TabIndex = 61;
            this.NoSaveProfile.Text = "Don\'t Save this Program";
            this.NoSaveProfile.UseVisualStyleBackColor = false;
            // 
            // SaveProfile
            // 
            this.SaveProfile.BackColor = System.Drawing.Color.Lime;
            this.SaveProfile.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.SaveProfile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveProfile.Location = new System.Drawing.Point(303, 66);
            this.SaveProfile.Name = "SaveProfile";
            this.SaveProfile.Size = new System.Drawing.Size(210, 26);
            this.SaveProfile.TabIndex = 60;
            this.SaveProfile.Text = "Save this Program";
            this.SaveProfile.UseVisualStyleBackColor = false;
            this.SaveProfile.Click += new System.EventHandler(this.SaveProfile_Click);
            // 
            // ProfileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(525, 110);
            this.ControlBox = false;
            this.Controls.Add(this.NoSaveProfile);
            this.Controls.Add(this.SaveProfile);
            this.Controls.Add(this.ProfName);
            this.Controls.Add(this.lblEnterName);
            this.Name = "ProfileName";
            this.Text = "Saving the Gps Collar Program";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The typed text is used as-is both as the file name suffix and as the list entry.
        /// </summary>
        private TextBox ProfName;
        private Label lblEnterName;
        private Button NoSaveProfile;
        private Button SaveProfile;
    }
}
