using System.Windows.Forms;

namespace GARTEZO
{
    public partial class FormGpsStep1
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox Terrain, VhfTimeOn, VhfTimeOff;
        private ComboBox Mortality, MortalityTime, Activity;
        private ComboBox BreakOffCollarAutomaticallyOnLowBattery, SatelliteTransmitInterval, FixSchedules;
        private ComboBox FirstSchedJDayStart, FirstSchedFirstFix, FirstSchedFixInterval;
        private ComboBox FirstSchedLastFix, SecondSchedJDayStart, SecondSchedFirstFix;
        private ComboBox SecondSchedFixInterval, SecondSchedLastFix, ThirdSchedJDayStart;
        private ComboBox ThirdSchedFirstFix, ThirdSchedFixInterval, ThirdSchedLastFix;
        private ComboBox Event, AlternateFixIntervalMinutes, DurationAlternateFixIntervalHours;
        private Label labelTerrain, labelVhfTimeOn, labelVhfTimeOff, labelMortality, labelMortalityTime;
        private Label labelActivity, labelBreakOff, labelSatellite, labelFixSchedules, labelStartDay;
        private Label labelFirstFix, labelFixInterval, labelLastFix, labelFirst, labelSecond;
        private Label labelThird, labelEvent, labelEventMinutes, labelEventHours;
        private Button ToMainMenu, AddFixes, ProgramCollar;
        private OpenFileDialog openShapefile;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Terrain = new System.Windows.Forms.ComboBox();
            this.VhfTimeOn = new System.Windows.Forms.ComboBox();
            this.VhfTimeOff = new System.Windows.Forms.ComboBox();
            this.Mortality = new System.Windows.Forms.ComboBox();
            this.MortalityTime = new System.Windows.Forms.ComboBox();
            this.Activity = new System.Windows.Forms.ComboBox();
            this.BreakOffCollarAutomaticallyOnLowBattery = new System.Windows.Forms.ComboBox();
            this.SatelliteTransmitInterval = new System.Windows.Forms.ComboBox();
            this.FixSchedules = new System.Windows.Forms.ComboBox();
            this.FirstSchedJDayStart = new System.Windows.Forms.ComboBox();
            this.FirstSchedFirstFix = new System.Windows.Forms.ComboBox();
            this.FirstSchedFixInterval = new System.Windows.Forms.ComboBox();
            this.FirstSchedLastFix = new System.Windows.Forms.ComboBox();
            this.SecondSchedJDayStart = new System.Windows.Forms.ComboBox();
            this.SecondSchedFirstFix = new System.Windows.Forms.ComboBox();
            this.SecondSchedFixInterval = new System.Windows.Forms.ComboBox();
            this.SecondSchedLastFix = new System.Windows.Forms.ComboBox();
            this.ThirdSchedJDayStart = new System.Windows.Forms.ComboBox();
            this.ThirdSchedFirstFix = new System.Windows.Forms.ComboBox();
            this.ThirdSchedFixInterval = new System.Windows.Forms.ComboBox();
            this.ThirdSchedLastFix = new System.Windows.Forms.ComboBox();
            this.Event = new System.Windows.Forms.ComboBox();
            this.AlternateFixIntervalMinutes = new System.Windows.Forms.ComboBox();
            this.DurationAlternateFixIntervalHours = new System.Windows.Forms.ComboBox();
            this.labelTerrain = new System.Windows.Forms.Label();
            this.labelVhfTimeOn = new System.Windows.Forms.Label();
            this.labelVhfTimeOff = new System.Windows.Forms.Label();
            this.labelMortality = new System.Windows.Forms.Label();
            this.labelMortalityTime = new System.Windows.Forms.Label();
            this.labelActivity = new System.Windows.Forms.Label();
            this.labelBreakOff = new System.Windows.Forms.Label();
            this.labelSatellite = new System.Windows.Forms.Label();
            this.labelFixSchedules = new System.Windows.Forms.Label();
            this.labelStartDay = new System.Windows.Forms.Label();
            this.labelFirstFix = new System.Windows.Forms.Label();
            this.labelFixInterval = new System.Windows.Forms.Label();
            this.labelLastFix = new System.Windows.Forms.Label();
            this.labelFirst = new System.Windows.Forms.Label();
            this.labelSecond = new System.Windows.Forms.Label();
            this.labelThird = new System.Windows.Forms.Label();
            this.labelEvent = new System.Windows.Forms.Label();
            this.labelEventMinutes = new System.Windows.Forms.Label();
            this.labelEventHours = new System.Windows.Forms.Label();
            this.ToMainMenu = new System.Windows.Forms.Button();
            this.AddFixes = new System.Windows.Forms.Button();
            this.ProgramCollar = new System.Windows.Forms.Button();
            this.openShapefile = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // Terrain
            this.Terrain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Terrain.Items.AddRange(new object[] { "None", "OpenField/LowBrush", "Forest", "HeavyCanopy" });
            this.Terrain.Location = new System.Drawing.Point(300, 12);
            this.Terrain.Name = "Terrain";
            this.Terrain.Size = new System.Drawing.Size(220, 24);
            this.Terrain.TabIndex = 0;
            // VhfTimeOn
            this.VhfTimeOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VhfTimeOn.Location = new System.Drawing.Point(300, 42);
            this.VhfTimeOn.Name = "VhfTimeOn";
            this.VhfTimeOn.Size = new System.Drawing.Size(80, 24);
            this.VhfTimeOn.TabIndex = 1;
            // VhfTimeOff
            this.VhfTimeOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VhfTimeOff.Location = new System.Drawing.Point(440, 42);
            this.VhfTimeOff.Name = "VhfTimeOff";
            this.VhfTimeOff.Size = new System.Drawing.Size(80, 24);
            this.VhfTimeOff.TabIndex = 2;
            // Mortality
            this.Mortality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Mortality.Items.AddRange(new object[] { "No", "Yes slow", "Yes fast" });
            this.Mortality.Location = new System.Drawing.Point(300, 72);
            this.Mortality.Name = "Mortality";
            this.Mortality.Size = new System.Drawing.Size(120, 24);
            this.Mortality.TabIndex = 3;
            // MortalityTime
            this.MortalityTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MortalityTime.Items.AddRange(new object[] { "00", "04", "06", "08", "10", "12" });
            this.MortalityTime.Location = new System.Drawing.Point(300, 102);
            this.MortalityTime.Name = "MortalityTime";
            this.MortalityTime.Size = new System.Drawing.Size(80, 24);
            this.MortalityTime.TabIndex = 4;
            // Activity
            this.Activity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Activity.Items.AddRange(new object[] { "Entire time between fixes", "15 minutes prior to fix" });
            this.Activity.Location = new System.Drawing.Point(300, 132);
            this.Activity.Name = "Activity";
            this.Activity.Size = new System.Drawing.Size(220, 24);
            this.Activity.TabIndex = 5;
            // BreakOffCollarAutomaticallyOnLowBattery
            this.BreakOffCollarAutomaticallyOnLowBattery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BreakOffCollarAutomaticallyOnLowBattery.Items.AddRange(new object[] { "Yes", "No" });
            this.BreakOffCollarAutomaticallyOnLowBattery.Location = new System.Drawing.Point(300, 162);
            this.BreakOffCollarAutomaticallyOnLowBattery.Name = "BreakOffCollarAutomaticallyOnLowBattery";
            this.BreakOffCollarAutomaticallyOnLowBattery.Size = new System.Drawing.Size(80, 24);
            this.BreakOffCollarAutomaticallyOnLowBattery.TabIndex = 6;
            // SatelliteTransmitInterval
            this.SatelliteTransmitInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SatelliteTransmitInterval.Items.AddRange(new object[] { "000", "004", "006", "008", "012", "024", "048", "072", "096", "120", "144", "168" });
            this.SatelliteTransmitInterval.Location = new System.Drawing.Point(300, 192);
            this.SatelliteTransmitInterval.Name = "SatelliteTransmitInterval";
            this.SatelliteTransmitInterval.Size = new System.Drawing.Size(80, 24);
            this.SatelliteTransmitInterval.TabIndex = 7;
            // FixSchedules
            this.FixSchedules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FixSchedules.Items.AddRange(new object[] { "1", "2", "3" });
            this.FixSchedules.Location = new System.Drawing.Point(300, 222);
            this.FixSchedules.Name = "FixSchedules";
            this.FixSchedules.Size = new System.Drawing.Size(80, 24);
            this.FixSchedules.TabIndex = 8;
            // FirstSchedJDayStart
            this.FirstSchedJDayStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstSchedJDayStart.Location = new System.Drawing.Point(110, 286);
            this.FirstSchedJDayStart.Name = "FirstSchedJDayStart";
            this.FirstSchedJDayStart.Size = new System.Drawing.Size(80, 24);
            this.FirstSchedJDayStart.TabIndex = 9;
            // FirstSchedFirstFix
            this.FirstSchedFirstFix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstSchedFirstFix.Location = new System.Drawing.Point(210, 286);
            this.FirstSchedFirstFix.Name = "FirstSchedFirstFix";
            this.FirstSchedFirstFix.Size = new System.Drawing.Size(80, 24);
            this.FirstSchedFirstFix.TabIndex = 10;
            // FirstSchedFixInterval
            this.FirstSchedFixInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstSchedFixInterval.Location = new System.Drawing.Point(310, 286);
            this.FirstSchedFixInterval.Name = "FirstSchedFixInterval";
            this.FirstSchedFixInterval.Size = new System.Drawing.Size(80, 24);
            this.FirstSchedFixInterval.TabIndex = 11;
            // FirstSchedLastFix
            this.FirstSchedLastFix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstSchedLastFix.Location = new System.Drawing.Point(410, 286);
            this.FirstSchedLastFix.Name = "FirstSchedLastFix";
            this.FirstSchedLastFix.Size = new System.Drawing.Size(80, 24);
            this.FirstSchedLastFix.TabIndex = 12;
            // SecondSchedJDayStart
            this.SecondSchedJDayStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecondSchedJDayStart.Location = new System.Drawing.Point(110, 316);
            this.SecondSchedJDayStart.Name = "SecondSchedJDayStart";
            this.SecondSchedJDayStart.Size = new System.Drawing.Size(80, 24);
            this.SecondSchedJDayStart.TabIndex = 13;
            // SecondSchedFirstFix
            this.SecondSchedFirstFix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecondSchedFirstFix.Location = new System.Drawing.Point(210, 316);
            this.SecondSchedFirstFix.Name = "SecondSchedFirstFix";
            this.SecondSchedFirstFix.Size = new System.Drawing.Size(80, 24);
            this.SecondSchedFirstFix.TabIndex = 14;
            // SecondSchedFixInterval
            this.SecondSchedFixInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecondSchedFixInterval.Location = new System.Drawing.Point(310, 316);
            this.SecondSchedFixInterval.Name = "SecondSchedFixInterval";
            this.SecondSchedFixInterval.Size = new System.Drawing.Size(80, 24);
            this.SecondSchedFixInterval.TabIndex = 15;
            // SecondSchedLastFix
            this.SecondSchedLastFix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecondSchedLastFix.Location = new System.Drawing.Point(410, 316);
            this.SecondSchedLastFix.Name = "SecondSchedLastFix";
            this.SecondSchedLastFix.Size = new System.Drawing.Size(80, 24);
            this.SecondSchedLastFix.TabIndex = 16;
            // ThirdSchedJDayStart
            this.ThirdSchedJDayStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ThirdSchedJDayStart.Location = new System.Drawing.Point(110, 346);
            this.ThirdSchedJDayStart.Name = "ThirdSchedJDayStart";
            this.ThirdSchedJDayStart.Size = new System.Drawing.Size(80, 24);
            this.ThirdSchedJDayStart.TabIndex = 17;
            // ThirdSchedFirstFix
            this.ThirdSchedFirstFix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ThirdSchedFirstFix.Location = new System.Drawing.Point(210, 346);
            this.ThirdSchedFirstFix.Name = "ThirdSchedFirstFix";
            this.ThirdSchedFirstFix.Size = new System.Drawing.Size(80, 24);
            this.ThirdSchedFirstFix.TabIndex = 18;
            // ThirdSchedFixInterval
            this.ThirdSchedFixInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ThirdSchedFixInterval.Location = new System.Drawing.Point(310, 346);
            this.ThirdSchedFixInterval.Name = "ThirdSchedFixInterval";
            this.ThirdSchedFixInterval.Size = new System.Drawing.Size(80, 24);
            this.ThirdSchedFixInterval.TabIndex = 19;
            // ThirdSchedLastFix
            this.ThirdSchedLastFix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ThirdSchedLastFix.Location = new System.Drawing.Point(410, 346);
            this.ThirdSchedLastFix.Name = "ThirdSchedLastFix";
            this.ThirdSchedLastFix.Size = new System.Drawing.Size(80, 24);
            this.ThirdSchedLastFix.TabIndex = 20;
            // Event
            this.Event.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Event.Items.AddRange(new object[] { "None", "Vit", "GeoFencing" });
            this.Event.Location = new System.Drawing.Point(300, 384);
            this.Event.Name = "Event";
            this.Event.Size = new System.Drawing.Size(120, 24);
            this.Event.TabIndex = 21;
            this.Event.SelectedIndexChanged += new System.EventHandler(this.Event_SelectedIndexChanged);
            // AlternateFixIntervalMinutes
            this.AlternateFixIntervalMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlternateFixIntervalMinutes.Location = new System.Drawing.Point(300, 414);
            this.AlternateFixIntervalMinutes.Name = "AlternateFixIntervalMinutes";
            this.AlternateFixIntervalMinutes.Size = new System.Drawing.Size(80, 24);
            this.AlternateFixIntervalMinutes.TabIndex = 22;
            // DurationAlternateFixIntervalHours
            this.DurationAlternateFixIntervalHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DurationAlternateFixIntervalHours.Location = new System.Drawing.Point(300, 444);
            this.DurationAlternateFixIntervalHours.Name = "DurationAlternateFixIntervalHours";
            this.DurationAlternateFixIntervalHours.Size = new System.Drawing.Size(220, 24);
            this.DurationAlternateFixIntervalHours.TabIndex = 23;
            // labelTerrain
            this.labelTerrain.AutoSize = true;
            this.labelTerrain.Location = new System.Drawing.Point(12, 15);
            this.labelTerrain.Name = "labelTerrain";
            this.labelTerrain.Text = "Terrain:";
            // labelVhfTimeOn
            this.labelVhfTimeOn.AutoSize = true;
            this.labelVhfTimeOn.Location = new System.Drawing.Point(12, 45);
            this.labelVhfTimeOn.Name = "labelVhfTimeOn";
            this.labelVhfTimeOn.Text = "VHF On / Off (GMT hour):";
            // labelVhfTimeOff
            this.labelVhfTimeOff.AutoSize = true;
            this.labelVhfTimeOff.Location = new System.Drawing.Point(400, 45);
            this.labelVhfTimeOff.Name = "labelVhfTimeOff";
            this.labelVhfTimeOff.Text = "to";
            // labelMortality
            this.labelMortality.AutoSize = true;
            this.labelMortality.Location = new System.Drawing.Point(12, 75);
            this.labelMortality.Name = "labelMortality";
            this.labelMortality.Text = "Mortality:";
            // labelMortalityTime
            this.labelMortalityTime.AutoSize = true;
            this.labelMortalityTime.Location = new System.Drawing.Point(12, 105);
            this.labelMortalityTime.Name = "labelMortalityTime";
            this.labelMortalityTime.Text = "Mortality Time (hours):";
            // labelActivity
            this.labelActivity.AutoSize = true;
            this.labelActivity.Location = new System.Drawing.Point(12, 135);
            this.labelActivity.Name = "labelActivity";
            this.labelActivity.Text = "Activity:";
            // labelBreakOff
            this.labelBreakOff.AutoSize = true;
            this.labelBreakOff.Location = new System.Drawing.Point(12, 165);
            this.labelBreakOff.Name = "labelBreakOff";
            this.labelBreakOff.Text = "Break Off on Low Battery:";
            // labelSatellite
            this.labelSatellite.AutoSize = true;
            this.labelSatellite.Location = new System.Drawing.Point(12, 195);
            this.labelSatellite.Name = "labelSatellite";
            this.labelSatellite.Text = "Satellite Transmit Interval (hours):";
            // labelFixSchedules
            this.labelFixSchedules.AutoSize = true;
            this.labelFixSchedules.Location = new System.Drawing.Point(12, 225);
            this.labelFixSchedules.Name = "labelFixSchedules";
            this.labelFixSchedules.Text = "Fix Schedules:";
            // labelStartDay
            this.labelStartDay.AutoSize = true;
            this.labelStartDay.Location = new System.Drawing.Point(110, 262);
            this.labelStartDay.Name = "labelStartDay";
            this.labelStartDay.Text = "Start Day";
            // labelFirstFix
            this.labelFirstFix.AutoSize = true;
            this.labelFirstFix.Location = new System.Drawing.Point(210, 262);
            this.labelFirstFix.Name = "labelFirstFix";
            this.labelFirstFix.Text = "First Fix";
            // labelFixInterval
            this.labelFixInterval.AutoSize = true;
            this.labelFixInterval.Location = new System.Drawing.Point(310, 262);
            this.labelFixInterval.Name = "labelFixInterval";
            this.labelFixInterval.Text = "Interval";
            // labelLastFix
            this.labelLastFix.AutoSize = true;
            this.labelLastFix.Location = new System.Drawing.Point(410, 262);
            this.labelLastFix.Name = "labelLastFix";
            this.labelLastFix.Text = "Last Fix";
            // labelFirst
            this.labelFirst.AutoSize = true;
            this.labelFirst.Location = new System.Drawing.Point(12, 289);
            this.labelFirst.Name = "labelFirst";
            this.labelFirst.Text = "First:";
            // labelSecond
            this.labelSecond.AutoSize = true;
            this.labelSecond.Location = new System.Drawing.Point(12, 319);
            this.labelSecond.Name = "labelSecond";
            this.labelSecond.Text = "Second:";
            // labelThird
            this.labelThird.AutoSize = true;
            this.labelThird.Location = new System.Drawing.Point(12, 349);
            this.labelThird.Name = "labelThird";
            this.labelThird.Text = "Third:";
            // labelEvent
            this.labelEvent.AutoSize = true;
            this.labelEvent.Location = new System.Drawing.Point(12, 387);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Text = "Event:";
            // labelEventMinutes
            this.labelEventMinutes.AutoSize = true;
            this.labelEventMinutes.Location = new System.Drawing.Point(12, 417);
            this.labelEventMinutes.Name = "labelEventMinutes";
            this.labelEventMinutes.Text = "Event Fix Interval (minutes):";
            // labelEventHours
            this.labelEventHours.AutoSize = true;
            this.labelEventHours.Location = new System.Drawing.Point(12, 447);
            this.labelEventHours.Name = "labelEventHours";
            this.labelEventHours.Text = "Event Duration (hours) / Alerts:";
            // ToMainMenu
            this.ToMainMenu.BackColor = System.Drawing.Color.Red;
            this.ToMainMenu.DialogResult = System.Windows.Forms.DialogResult.No;
            this.ToMainMenu.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.ToMainMenu.ForeColor = System.Drawing.Color.Black;
            this.ToMainMenu.Location = new System.Drawing.Point(12, 484);
            this.ToMainMenu.Name = "ToMainMenu";
            this.ToMainMenu.Size = new System.Drawing.Size(168, 30);
            this.ToMainMenu.TabIndex = 24;
            this.ToMainMenu.Text = "Main Menu";
            this.ToMainMenu.UseVisualStyleBackColor = false;
            // AddFixes
            this.AddFixes.BackColor = System.Drawing.Color.White;
            this.AddFixes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.AddFixes.ForeColor = System.Drawing.Color.Black;
            this.AddFixes.Location = new System.Drawing.Point(196, 484);
            this.AddFixes.Name = "AddFixes";
            this.AddFixes.Size = new System.Drawing.Size(168, 30);
            this.AddFixes.TabIndex = 25;
            this.AddFixes.Text = "Add Gps Fixes";
            this.AddFixes.UseVisualStyleBackColor = false;
            this.AddFixes.Click += new System.EventHandler(this.AddFixes_Click);
            // ProgramCollar
            this.ProgramCollar.BackColor = System.Drawing.Color.Lime;
            this.ProgramCollar.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.ProgramCollar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.ProgramCollar.ForeColor = System.Drawing.Color.Black;
            this.ProgramCollar.Location = new System.Drawing.Point(380, 484);
            this.ProgramCollar.Name = "ProgramCollar";
            this.ProgramCollar.Size = new System.Drawing.Size(168, 30);
            this.ProgramCollar.TabIndex = 26;
            this.ProgramCollar.Text = "Program Collar";
            this.ProgramCollar.UseVisualStyleBackColor = false;
            this.ProgramCollar.Click += new System.EventHandler(this.ProgramCollar_Click);
            // openShapefile
            this.openShapefile.Filter = "Shapefiles (*.shp)|*.shp";
            this.openShapefile.Title = "Polygons for GeoFencing";
            // FormGpsStep1
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(560, 526);
            this.ControlBox = false;
            this.Controls.Add(this.Terrain);
            this.Controls.Add(this.VhfTimeOn);
            this.Controls.Add(this.VhfTimeOff);
            this.Controls.Add(this.Mortality);
            this.Controls.Add(this.MortalityTime);
            this.Controls.Add(this.Activity);
            this.Controls.Add(this.BreakOffCollarAutomaticallyOnLowBattery);
            this.Controls.Add(this.SatelliteTransmitInterval);
            this.Controls.Add(this.FixSchedules);
            this.Controls.Add(this.FirstSchedJDayStart);
            this.Controls.Add(this.FirstSchedFirstFix);
            this.Controls.Add(this.FirstSchedFixInterval);
            this.Controls.Add(this.FirstSchedLastFix);
            this.Controls.Add(this.SecondSchedJDayStart);
            this.Controls.Add(this.SecondSchedFirstFix);
            this.Controls.Add(this.SecondSchedFixInterval);
            this.Controls.Add(this.SecondSchedLastFix);
            this.Controls.Add(this.ThirdSchedJDayStart);
            this.Controls.Add(this.ThirdSchedFirstFix);
            this.Controls.Add(this.ThirdSchedFixInterval);
            this.Controls.Add(this.ThirdSchedLastFix);
            this.Controls.Add(this.Event);
            this.Controls.Add(this.AlternateFixIntervalMinutes);
            this.Controls.Add(this.DurationAlternateFixIntervalHours);
            this.Controls.Add(this.labelTerrain);
            this.Controls.Add(this.labelVhfTimeOn);
            this.Controls.Add(this.labelVhfTimeOff);
            this.Controls.Add(this.labelMortality);
            this.Controls.Add(this.labelMortalityTime);
            this.Controls.Add(this.labelActivity);
            this.Controls.Add(this.labelBreakOff);
            this.Controls.Add(this.labelSatellite);
            this.Controls.Add(this.labelFixSchedules);
            this.Controls.Add(this.labelStartDay);
            this.Controls.Add(this.labelFirstFix);
            this.Controls.Add(this.labelFixInterval);
            this.Controls.Add(this.labelLastFix);
            this.Controls.Add(this.labelFirst);
            this.Controls.Add(this.labelSecond);
            this.Controls.Add(this.labelThird);
            this.Controls.Add(this.labelEvent);
            this.Controls.Add(this.labelEventMinutes);
            this.Controls.Add(this.labelEventHours);
            this.Controls.Add(this.ToMainMenu);
            this.Controls.Add(this.AddFixes);
            this.Controls.Add(this.ProgramCollar);
            this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.Yellow;
            this.Name = "FormGpsStep1";
            this.Text = "Program Gps Collar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
