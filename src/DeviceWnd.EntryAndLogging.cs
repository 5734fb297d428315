/*
 * Holds the device window's property setters, text-entry validation, startup and shutdown, I/O
 * error handling and data logging tab for one FLDevice. The Tracking, RenFlag, Identify and
 * DevName setters check a matching ...Src value, so a change goes to the device, the controls, or
 * both, but is not written back to where it came from. Edit handlers parse the text, set the
 * source to Text or Graphic, and then assign the property. IoTimer drives the cycle: a tick
 * refreshes status and monitors and, while logging is on, appends one tab-separated record built
 * from LogConfig.Fields. Once IsClosing is set by closing or by an I/O error, the setters and
 * ticks do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace FL593
{
    public partial class DeviceWnd : Form
    {
        /// <summary>
        /// Device_IoError compares a failed packet's EndCode with this value to choose the
        /// save-timeout message over the generic one.
        /// </summary>
        private const uint DeviceTimeoutEndCode = 6;

        //Properties:
        protected bool Tracking
        {
            // Pushes a tracking change outward. When tracking is on, the channel 2 group is
            // hidden, because one channel then drives both.
            set
            {
                // After closing has started, controls and the device may already be gone, so the
                // setter does nothing.
                if (IsClosing) { return; }
                StatusInfo.Tracking = value;
                OpChan2Grp.Visible = !value;
                // If the change did not come from the device, it is sent there and the status is
                // read back at once, so the UI shows what the device accepted.
                if (TrackSrc != DataSourceEnum.Device)
                {
                    Dev.Tracking = value;
                    OpUIGetStatus();
                }
                // If the change did not come from the radio buttons, they are updated to match.
                // Parallel corresponds to tracking on and Independent to tracking off.
                if (TrackSrc != DataSourceEnum.Graphic)
                {   
                    if (value)
                        OpParaRad.Checked = true;
                    else
                        OpIndeRad.Checked = true;
                }
            }
            // The getter reports m_Flags.Tracking. The setter never assigns that flag itself, so a
            // read straight after a set can return the old value until the flags are refreshed.
            get
            {
                return m_Flags.Tracking;
            }
        }
        protected bool RenFlag
        {
            // Writes the output enable to the device unless the change came from the device, and
            // ticks the checkbox unless it came from the checkbox. OpUIEnableRpd runs in every
            // case.
            set
            {
                if (IsClosing) { return; }
                if (RenSrc != DataSourceEnum.Device)
                {
                    Dev.Enabled = value;
                }
                if (RenSrc != DataSourceEnum.Graphic)
                {
                    OpEnableChk.Checked = value;
                }
                OpUIEnableRpd();
            }
            get
            {
                return m_Flags.Ren;
            }
        }
        protected bool Identify
        {
            // Uses the same source rule as RenFlag: the device is written unless it was the
            // source, and the checkbox is ticked unless it was the source.
            set
            {
                if (IsClosing) { return; }
                if (IdentSrc != DataSourceEnum.Device)
                {
                    Dev.Identify = value;
                }
                if (IdentSrc != DataSourceEnum.Graphic)
                {
                    OpIdentChk.Checked = value;
                }
            }
            get
            {
                return m_Flags.Identify;
            }
        }
        protected bool CalMode
        {
            // Read-only here. Device_IoError uses it to tell a rejected tracking change apart from
            // a real I/O failure.
            get
            {
                return m_Flags.CalMode;
            }
        }
        protected string DevName
        {
            // The value is trimmed before it is stored, so it must not be null. The text box and
            // the device description are each skipped when they were the source, while StatusInfo
            // is always updated.
            set
            {
                if (IsClosing) { return; }
                m_DevName = value.Trim();
                if (DevNameSrc != DataSourceEnum.Graphic)
                    OpDevName.Text = m_DevName;
                if (DevNameSrc != DataSourceEnum.Device)
                    Dev.Description = m_DevName;
                StatusInfo.DevName = m_DevName;
            }
            get
            {
                return m_DevName;
            }
        }
        /// <summary>
        /// This is a relative path. InitLog appends it to Application.StartupPath to locate the
        /// logging configuration that is loaded at startup.
        /// </summary>
        protected string LogDefaultConfig = @"\conf\default.logcnf";

        //Constructors and Init:
        public DeviceWnd()
        {
            // The flags are cleared before InitializeComponent, so any setter or handler triggered
            // while the controls are built sees a window that is neither closing nor logging.
            IsClosing = false;
            IsLogging = false;
            InitializeComponent();
            Settings = new AppSettings();
            PuConfig = new DevConfigFile();
            Dev = new FLDevice();
            // Every device I/O failure is routed to Device_IoError, which may close this window.
            Dev.IoError += new IoErrorEvent(Device_IoError);
        }
        //Helpers:
        //Validates a string as a real number, and if possible outputs the result as a double
        [Description("Performs validation of the given text value as a real number, applying range checking based on the limits specified by the caller.")]
        protected bool ValidateReal(string test, double min, double max, out double result)
        {
            // Succeeds only if the text parses as a double within the inclusive range [min, max].
            // For example, "2.5" with min 0 and max 3 returns true and 2.5. Text "5" with the same
            // limits returns false, and the result is left at 0.
            double tmp;

            result = 0;
            if (!Double.TryParse(test, out tmp))
                return false;
            if ((min > tmp) || (tmp > max))
                return false;
            
            result = tmp;
            return true;
        }
        //The device controlled by this window:
        public FLDevice Dev
        {
            get
            {
                return m_Device;
            }
            // Only this class can replace the device. The constructor assigns it once.
            protected set
            {
                m_Device = value;
            }
        }
        //Saves a configuration file to the device's PU profile
        protected void SaveToDevicePU(DevConfigFile Cfg)
        {
            // The timer's state is saved and the timer is stopped, so no tick polls the device
            // while its profile is switched to PowerUp and rewritten. The saved state is restored
            // at the end.
            bool TimerState = IoTimer.Enabled;
            IoTimer.Enabled = false;
            // testCfg captures the current operating settings from the UI, converted to amps.
            // After the power-up profile is saved, it is reapplied to the UI with the File source.
            DevConfigFile testCfg;
            //Get all the properties from the device:
           //First, kill these properties:
            OpUIToStruct(out testCfg);
            testCfg.ScaleToAmps();
            // The output, tracking, constant-power mode and setpoints are cleared before the
            // switch to the PowerUp profile, so the new values are written to the device from a
            // neutral state.
            Dev.Enabled = false;
            Dev.Tracking = false;
            Dev.Channel1.CPMode = false;
            Dev.Channel1.Setpoint = 0;
            Dev.Channel2.CPMode = false;
            Dev.Channel2.Setpoint = 0;
            Dev.TargetProfile = FLDevice.ProfileEnum.PowerUp;
            //Set the new properties:
            Dev.Enabled = false;
            Dev.Description = Cfg.DevName;
            Dev.Tracking = Cfg.Track;
            Dev.Channel1.Description = Cfg.Chan1Name;
            // Constant-power mode is turned off before Rpd is written and restored afterwards.
            // This matches the rule in OpRpd1_Leave that, in constant-power mode, the setpoint
            // must not exceed 1000 / Rpd.
            Dev.Channel1.CPMode = false;
            Dev.Channel1.Rpd = Cfg.Rpd1;
            Dev.Channel1.CPMode = Cfg.CPMode1;
            Dev.Channel1.Limit = Cfg.Limit1;
            Dev.Channel1.Setpoint = Cfg.Set1;
            // When tracking, channel 2 follows channel 1, so its own settings are not written.
            if (!Cfg.Track)
            {
                Dev.Channel2.Description = Cfg.Chan2Name;
                Dev.Channel2.CPMode = false;
                Dev.Channel2.Rpd = Cfg.Rpd2;
                Dev.Channel2.CPMode = Cfg.CPMode2;
                Dev.Channel2.Limit = Cfg.Limit2;
                Dev.Channel2.Setpoint = Cfg.Set2;
            }
            // The enable is written last, after every channel value is in place.
            Dev.Enabled = Cfg.Enable;
            //Save the powerup properties:
            Dev.SaveSettings();
            //Then we wait while the device saves the configuration in flash:
            Thread.Sleep(250);
            //it is probably safe to switch back to the operating profile at this point, but to be safe we will simply wait...
            Dev.TargetProfile = FLDevice.ProfileEnum.Operating;
            //Finally, update the user interface with the current settings from the device:
            OpUIFromStruct(testCfg, DataSourceEnum.File);
            // Restores the timer to the state it had on entry, so a timer that was already stopped
            // stays stopped.
            IoTimer.Enabled = TimerState;
        }

        //Manage the user interface:
        private void DeviceWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsClosing is set first, so setters and timer ticks that run during shutdown do
            // nothing. Calibration mode is exited before the device is closed.
            IsClosing = true;
            IoTimer.Enabled = false;
            if (Dev.IsDeviceOpen)
            {
                Dev.ExitCalMode();
                Dev.Close();
            }
        }
        private void DeviceWnd_Load(object sender, EventArgs e)
        {
            //first we need to initialize the UI for the operational tab
            UITabs.TabPages.Remove(CalTab);
            // Removing CalTab hides the calibration tab at startup, although InitCal still
            // initializes it. The timer is started only after every tab has been initialized, so
            // no tick runs against half-built state.
            InitUIOp();
            //initialize the logging tab:
            InitLog();
            //initialize power-up settings
            InitPu();
            //initialize the calibration tab
            InitCal();
            
            IoTimer.Enabled = true;
        }

        private void Device_IoError(Wavelength.IO.Packet Pkt, IOException Err)
        {
            // wasClosing is captured before IsClosing is forced to true. This lets a second error
            // that arrives during shutdown close the window quietly instead of showing another
            // message.
            bool wasClosing = IsClosing;
            //check if IO error was reported because mode was changed while we are in cal mode:
            if ( (CalMode == true) && (Pkt.OpCode == (uint)FLDevice.DevCodeEnum.DevTrack) )
            {
                // A rejected tracking change while in calibration mode is reported and ignored.
                // The timer keeps running and the window stays open.
                MessageBox.Show(@"Tracking mode cannot be changed while in calibration mode.", "Calibration Mode", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            IoTimer.Enabled = false;
            IsClosing = true;
            if (wasClosing)
            {
                Close();
                return;
            }
            // The message is chosen in order: the Win32 errors for a disconnected, failed or busy
            // device first, then the device-timeout end code, and the generic message otherwise.
            // Every path after this point closes the window.
            if ((Dev.LastWin32Error == FLDevice.ERROR_DEVICE_NOT_CONNECTED) || (Dev.LastWin32Error == FLDevice.ERROR_GEN_FAILURE) || (Dev.LastWin32Error == FLDevice.ERROR_BUSY))
                MessageBox.Show("The device has been disconnected from the computer.  The device's window will now close.", "Device IO Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else if (Pkt.EndCode == DeviceTimeoutEndCode)
                MessageBox.Show("The device was unable to complete the save operation " + 
                    "within a reasonable period of time.  This most likely indicates a hardware " + 
                    "failure of some sort.  Please contact Corvalis Optics for further " + 
                    "assistance.", "Device Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                string warnstr;
                warnstr = "An error was encountered most likely due to the FL593 " + 
                    "having been disconnected from the computer.  The device window " + 
                    "will now close.  If the device is connected and the problem persists " + 
                    "please contact Corvalis Optics for technical support.";
                MessageBox.Show(warnstr, "Device IO Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Close();

        }

        //Validates settings as the controls they are associated with lose focus
        private void OpLim1Text_Leave(object sender, EventArgs e)
        {
            // Empty text becomes "0" before validation. If validation fails, the user is kept in
            // the box and Limit1 stays unchanged.
            double tmp = 0;
            if (OpLim1Text.Text.Trim().Length == 0)
                OpLim1Text.Text = "0";
            if (!ValidateReal(OpLim1Text.Text, 0, Lim1Max, out tmp))
            {
                string msgstr = String.Format("Please enter a value for the channel 1 laser diode " +
                    "limit current that is in decimal notation, between 0 and {0}.", Lim1Max);
                MessageBox.Show(msgstr, "Limit Current", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                OpLim1Text.Focus();
                return;
            }
            // The source is set before the assignment, so the Limit1 setter knows the value came
            // from the text box.
            Lim1Src = DataSourceEnum.Text;
            Limit1 = tmp;
        }
        private void OpLim1Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape reverts the text to the current Limit1. Enter calls the Leave handler only
            // when the text differs from Limit1, so pressing Enter on an unchanged value sends
            // nothing.
            switch (e.KeyChar)
            {
                case (char)(Keys.Escape):
                    OpLim1Text.Text = Limit1.ToString();
                    break;
                case (char)(Keys.Enter):
                    OpLim1Text.SelectAll();
                    if (OpLim1Text.Text != Limit1.ToString())
                        OpLim1Text_Leave(null, null);
                    break;
            }
        }
        private void OpLim2Text_Leave(object sender, EventArgs e)
        {
            // Works like OpLim1Text_Leave, but for channel 2 and bounded by Lim2Max.
            double tmp = 0;
            if (OpLim2Text.Text.Trim().Length == 0)
                OpLim2Text.Text = "0";
            if (!ValidateReal(OpLim2Text.Text, 0, Lim2Max, out tmp))
            {
                string msgstr = String.Format("Please enter a value for the channel 2 laser diode " +
                    "limit current that is in decimal notation, between 0 and {0}.", Lim2Max);
                MessageBox.Show(msgstr, "Limit Current", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                OpLim2Text.Focus();
                return;
            }
            Lim2Src = DataSourceEnum.Text;
            Limit2 = tmp;
        }
        private void OpLim2Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Casting the character to Keys lets Escape and Enter be matched as Keys values, with
            // the same revert and apply behaviour as the channel 1 handler.
            switch ((Keys)e.KeyChar)
            {
                case Keys.Escape:
                    OpLim2Text.Text = Limit2.ToString();
                    break;
                case Keys.Enter:
                    OpLim2Text.SelectAll();
                    if (OpLim2Text.Text != Limit2.ToString())
                        OpLim2Text_Leave(null, null);
                    break;
            }
        }
        private void OpSet1Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the setpoint only when the text differs from Set1. Escape restores the
            // text from Set1.
            switch (e.KeyChar)
            {
                case (char)(Keys.Enter):
                    OpSet1Text.SelectAll();
                    if (OpSet1Text.Text != Set1.ToString())
                        OpSet1Text_Leave(null, null);
                    break;
                case (char)(Keys.Escape):
                    OpSet1Text.Text = Set1.ToString();
                    break;
            }
        }
        private void OpSet1Text_Leave(object sender, EventArgs e)
        {
            double tmp;
            // Empty text is treated as a setpoint of 0. An invalid entry keeps the focus and
            // leaves Set1 unchanged.
            if (OpSet1Text.Text.Trim().Length == 0)
                OpSet1Text.Text = "0";
            if (!ValidateReal(OpSet1Text.Text, 0, Set1Max, out tmp))
            {
                string msgstr = String.Format("The specified set point value for channel 1 is invalid.  " +
                    "Please enter a decimal value that is >= 0 and <= {0}.", Set1Max);
                MessageBox.Show(msgstr, "Setpoint Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                OpSet1Text.Focus();
                return;
            }
            Set1Src = DataSourceEnum.Text;
            Set1 = tmp;
        }
        private void OpSet2Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)(Keys.Enter):
                    OpSet2Text.SelectAll();
                    if (OpSet2Text.Text != Set2.ToString())
                        OpSet2Text_Leave(null, null);
                    break;
                case (char)(Keys.Escape):
                    OpSet2Text.Text = Set2.ToString();
                    break;
            }
        }
        private void OpSet2Text_Leave(object sender, EventArgs e)
        {
            double tmp;
            // Works like OpSet1Text_Leave, but for channel 2 and bounded by Set2Max.
            if (OpSet2Text.Text.Trim().Length == 0)
                OpSet2Text.Text = "0";
            if (!ValidateReal(OpSet2Text.Text, 0, Set2Max, out tmp))
            {
                string msgstr = String.Format("The specified set point value for channel 2 is invalid.  " +
                    "Please enter a decimal value that is >= 0 and <= {0}.", Set2Max);
                MessageBox.Show(msgstr, "Setpoint Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                OpSet2Text.Focus();
                return;
            }
            Set2Src = DataSourceEnum.Text;
            Set2 = tmp;
        }
        private void PuDnldBtn_Click(object sender, EventArgs e)
        {
            // Reads the device's power-up settings and then refreshes the power-up tab from them.
            OpUIGetPowerUp();
            PuUpdateUI();
        }
        private void OpRpd1_Leave(object sender, EventArgs e)
        {
            // maxRpd starts at 100 and appears in the error message. In constant-power mode it is
            // replaced by 1000 / Set1.
            double tmp;
            double maxRpd = 100.0;
            bool invalid = true;

            // Empty text becomes the minimum Rpd of 0.002.
            if (OpRpd1.Text.Trim().Length == 0)
                OpRpd1.Text = "0.002";
            if (ValidateReal(OpRpd1.Text, 0.002, 100, out tmp))
            {
                // In constant-power mode, the new Rpd is valid only if Set1 is at most 1000 / Rpd.
                // For example, Rpd 20 gives a ceiling of 50: Set1 40 passes, while Set1 60 fails,
                // and the message then offers 1000 / 60, about 16.67, as the upper bound.
                if (CPMode1)
                {
                    double maxSp = 1000 / tmp;
                    maxRpd = 1000 / Set1;
                    if (Set1 <= maxSp)
                    {
                        invalid = false;
                    }
                }
                else
                {
                    invalid = false;
                }
            }
            if (invalid)
            {
                string warnstr = String.Format("The specified value for the channel 1 photodiode feedback resistor is invalid.  Please enter a value between 0.002 and {0}.", maxRpd);
                MessageBox.Show(warnstr, "Rpd Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // On a rejected value, the text reverts to the current Rpd1 before the focus
                // returns.
                OpRpd1.Text = Rpd1.ToString();
                OpRpd1.Focus();
            }
            else
            {
                Rpd1Src = DataSourceEnum.Text;
                // The device error event is turned off around the write, and an IOException is
                // caught here instead. A value the device refuses is then reported as a range
                // problem and reverted, rather than going through Device_IoError, which would
                // close the window. The event is turned back on after either outcome.
                Dev.EnableErrorEvent = false;
                try
                {
                    Rpd1 = tmp;
                }
                catch (IOException)
                {
                    string warnstr;
                    warnstr = String.Format("The specified value of {0}KΩ would cause the " +
                        "set point for either the operating or power-up profile to be out of range.  " +
                        "Try first setting the constant power setpoint to 0 and saving to the device " +
                        "before changing the channel 1 Rpd value.", tmp);
                    MessageBox.Show(warnstr, "Rpd Value Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OpRpd1.Text = Rpd1.ToString();
                    OpRpd1.Focus();
                }
                Dev.EnableErrorEvent = true;
            }
            return;
        }
        private void OpRpd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)(Keys.Enter):
                    OpRpd1.SelectAll();
                    if (OpRpd1.Text != Rpd1.ToString())
                        OpRpd1_Leave(null, null);
                    break;
                case (char)(Keys.Escape):
                    OpRpd1.Text = Rpd1.ToString();
                    break;
            }
        }
        private void OpRpd2_Leave(object sender, EventArgs e)
        {
            double tmp;
            double maxRpd = 100.0;
            bool invalid = true;

            // This is the same check as for channel 1, using Set2 and CPMode2. For example, Rpd 10
            // allows Set2 up to 100.
            if (OpRpd2.Text.Trim().Length == 0)
                OpRpd2.Text = "0.002";
            if (ValidateReal(OpRpd2.Text, 0.002, 100, out tmp))
            {
                if (CPMode2)
                {
                    double maxSp = 1000 / tmp;
                    maxRpd = 1000 / Set2;
                    if (Set2 <= maxSp)
                    {
                        invalid = false;
                    }
                }
                else
                {
                    invalid = false;
                }
            }
            if (invalid)
            {
                string warnstr = String.Format("The specified value for the channel 2 photodiode feedback resistor is invalid.  Please enter a value between 0.002 and {0}.", maxRpd);
                MessageBox.Show(warnstr, "Rpd Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                OpRpd2.Text = Rpd2.ToString();
                OpRpd2.Focus();
                return;
            }
            else
            {
                // The error event is turned off before the write, so a refused value raises an
                // IOException that is caught and reverted here.
                Dev.EnableErrorEvent = false;
                Rpd2Src = DataSourceEnum.Text;
                try
                {
                    Rpd2 = tmp;
                }
                catch (IOException)
                {
                    string warnstr;
                    warnstr = String.Format("The specified value of {0}KΩ would cause the " +
                        "set point for either the operating or power-up profile to be out of range.  " +
                        "Try first setting the constant power setpoint to 0 and saving to the device " +
                        "before changing the channel 2 Rpd value.", tmp);
                    MessageBox.Show(warnstr, "Rpd Value Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OpRpd2.Text = Rpd2.ToString();
                    OpRpd2.Focus();
                }
                Dev.EnableErrorEvent = true;
                return;
            }
        }
        private void OpRpd2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies only a changed value, and Escape restores the text from Rpd2.
            switch (e.KeyChar)
            {
                case (char)(Keys.Enter):
                    OpRpd2.SelectAll();
                    if (OpRpd2.Text != Rpd2.ToString())
                        OpRpd2_Leave(null, null);
                    break;
                case (char)(Keys.Escape):
                    OpRpd2.Text = Rpd2.ToString();
                    break;
            }
        }
        private void OpChan1Name_Leave(object sender, EventArgs e)
        {
            // Channel names are not validated, only trimmed. Marking the source as Graphic tells
            // the Chan1Desc setter that the text box already shows the value.
            Chan1DescSrc = DataSourceEnum.Graphic;
            Chan1Desc = OpChan1Name.Text.Trim();
        }
        private void OpChan1Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch ((Keys)e.KeyChar)
            {
                case (Keys.Enter):
                    OpChan1Name.SelectAll();
                    // The comparison is made on the trimmed text, so a change that only adds
                    // surrounding spaces is not applied.
                    if (OpChan1Name.Text.Trim() != Chan1Desc)
                        OpChan1Name_Leave(null, null);
                    break;
                case (Keys.Escape):
                    OpChan1Name.Text = Chan1Desc;
                    break;
            }
        }
        private void OpChan2Name_Leave(object sender, EventArgs e)
        {
            // Works like the channel 1 name, storing the trimmed text as Chan2Desc with the
            // Graphic source.
            Chan2DescSrc = DataSourceEnum.Graphic;
            Chan2Desc = OpChan2Name.Text.Trim();
        }
        private void OpChan2Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch ((Keys)e.KeyChar)
            {
                case (Keys.Enter):
                    OpChan2Name.SelectAll();
                    if (OpChan2Name.Text.Trim() != Chan2Desc)
                        OpChan2Name_Leave(null, null);
                    break;
                case (Keys.Escape):
                    OpChan2Name.Text = Chan2Desc;
                    break;
            }
        }
        private void OpDevName_Leave(object sender, EventArgs e)
        {
            // With the Graphic source, the DevName setter leaves OpDevName alone but still writes
            // Dev.Description and StatusInfo.
            DevNameSrc = DataSourceEnum.Graphic;
            DevName = OpDevName.Text.Trim();
        }
        private void OpDevName_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch ((Keys)e.KeyChar)
            {
                case (Keys.Enter):
                    OpDevName.SelectAll();
                    // Enter applies the name only when the trimmed text differs from DevName.
                    // Escape restores the stored name.
                    if (OpDevName.Text.Trim() != DevName)
                        OpDevName_Leave(null, null);
                    break;
                case (Keys.Escape):
                    OpDevName.Text = DevName;
                    break;
            }
        }

        //Logging Tab Controls:
        [Description("Initializes the objects, controls, user interface and other settings required by the data logging tab.")]
        protected void InitLog()
        {
            // LogLoading starts false, so the list's check events update LogConfig.Fields. The log
            // path comes from the saved settings, not from the configuration file.
            LogConfig = new LogConfigFile();
            LogLoading = false;
            LogFile.Text = Settings.LogPath;
            if (!LogLoadFile(Application.StartupPath + LogDefaultConfig))
            {
                // If the default configuration cannot be loaded, a message is shown, built-in
                // defaults are applied, and the list and cadence are filled from them.
                MessageBox.Show(@"The default.logcnf file could not be loaded.  A default data logging configuration has been applied.", "Default Logging Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogConfig.ResetToDefault();
                LogApplySettings();
            }
        }
        protected string LogMakeHeader()
        {
            string hdrstr = "";
            // When tracking, only channel 1 columns are written, because channel 2 follows it.
            bool dualchan = !Tracking;
            
            foreach (string fld in LogConfig.Fields)
            {
                // Fields that are shared by both channels produce one column. Every other field
                // produces "name 1", plus "name 2" when both channels are active. For example, the
                // fields datetime and imon without tracking give "datetime", "imon 1" and "imon
                // 2", separated by tabs.
                switch (fld)
                {
                    case "datetime":
                    case "output":
                    case "track":
                        hdrstr += String.Format("\t{0}", fld);
                        break;
                    default:
                        hdrstr += String.Format("\t{0} 1", fld);
                        if (dualchan)
                            hdrstr += String.Format("\t{0} 2", fld);
                        break;
                }
            }
            // Each column is prefixed with a tab, so the first character is dropped. An empty
            // field list yields an empty string.
            return (hdrstr.Length > 0) ? hdrstr.Substring(1) : hdrstr;
        }
        protected string LogMakeRecord()
        {
            string recstr = "";
            // dualchan is read once per record, so all columns in a line follow the same tracking
            // state.
            bool dualchan = !Tracking;

            foreach (string fld in LogConfig.Fields)
            {
                // Field names are compared in lower case. A name with no matching case adds no
                // column to the record.
                switch (fld.ToLower())
                {
                    case "datetime":
                        // The time is written as an OLE Automation date, a double counting days
                        // from 30 December 1899, with the time as the fraction.
                        recstr += String.Format("\t{0}", DateTime.Now.ToOADate());
                        break;
                    case "set":
                        // Scaled values are written with three decimals, and the *raw fields are
                        // written unformatted.
                        recstr += String.Format("\t{0:F3}", Set1);
                        if (dualchan)
                            recstr += String.Format("\t{0:F3}", Set2);
                        break;
                    case "setraw":
                        recstr += String.Format("\t{0}", Set1Raw);
                        if (dualchan)
                            recstr += String.Format("\t{0}", Set2Raw);
                        break;
                    case "limit":
                        recstr += String.Format("\t{0:F3}", Limit1);
                        if (dualchan)
                            recstr += String.Format("\t{0:F3}", Limit2);
                        break;
                    case "limitraw":
                        recstr += String.Format("\t{0}", Limit1Raw);
                        if (dualchan)
                            recstr += String.Format("\t{0}", Limit2Raw);
                        break;
                    case "imon":
                        recstr += String.Format("\t{0:F3}", Imon1);
                        if (dualchan)
                            recstr += String.Format("\t{0:F3}", Imon2);
                        break;
                    case "imonraw":
                        recstr += String.Format("\t{0}", Imon1Raw);
                        if (dualchan)
                            recstr += String.Format("\t{0}", Imon2Raw);
                        break;
                    case "pmon":
                        recstr += String.Format("\t{0:F3}", Pmon1);
                        if (dualchan)
                            recstr += String.Format("\t{0:F3}", Pmon2);
                        break;
                    case "pmonraw":
                        recstr += String.Format("\t{0}", Pmon1Raw);
                        if (dualchan)
                            recstr += String.Format("\t{0}", Pmon2Raw);
                        break;
                    case "mode":
                        recstr += String.Format("\t{0}", (CPMode1 ? "cp" : "cc"));
                        if (dualchan)
                            recstr += String.Format("\t{0}", (CPMode2 ? "cp" : "cc"));
                        break;
                    case "track":
                        recstr += String.Format("\t{0}", Tracking);
                        break;
                    case "output":
                        recstr += String.Format("\t{0}", (m_Flags.Output ? "on" : "off"));
                        break;
                }
            }
            // The leading tab is removed in the same way as in LogMakeHeader.
            return (recstr.Length > 0) ? recstr.Substring(1) : recstr;

        }
        protected bool LogWrite(string rec)
        {
            // errFlag is cleared only after a successful append. Any caught exception leaves it
            // set, so the failure branch runs.
            bool errFlag = true;
            string errMsg = "";

            try
            {
                // An empty path returns false straight away, with no message and without unticking
                // the log checkbox.
                if (LogFile.Text.Length == 0)
                    return false;
                // Each record is appended with CRLF, and the file is created if it is missing.
                File.AppendAllText(LogFile.Text, String.Format("{0}\r\n", rec));
                errFlag = false;
            }
            catch (UnauthorizedAccessException)
            {
                errMsg = String.Format("Access the following log file was denied:\n\n{0}\n\n"+
                    "Make sure you have write permissions and access to this location, that "+
                    "the location is accessible, and that there is sufficient free space in the "+
                    "target location.  Data logging has been disabled.", LogFile.Text);
            }
            catch (ArgumentNullException)
            {
                errMsg = "No path was specified to log to.  Please specify a path and "+
                    "try again.  Data logging has been disabled.";
            }
            catch (ArgumentException)
            {
                errMsg = String.Format("The following log file path contains one or more invalid "+
                    "character:\n\n{0}\n\nPlease select a different path to log data to.  "+
                    "Data logging has been disabled.", LogFile.Text);
            }
            catch (PathTooLongException)
            {
                errMsg = "The specified path is too long.  Please specify a location to log to with a "+
                    "total path, including file name, shorter than 260 characters.  Data logging has been disabled.";
            }
            catch (DirectoryNotFoundException)
            {
                errMsg = String.Format("The following location specified for logging data to could not be found:"+
                    "\n\n{0}\n\nPlease select another location and try again.  "+
                    "Data logging has been disabled.", LogFile.Text);
            }
            catch (NotSupportedException)
            {
                errMsg = String.Format("The following location was not in a supported path format:"+
                    "\n\n{0}\n\nPlease ensure that the path you specify is a logical path.  "+
                    "Physical paths are not supported.  Data logging has been disabled.", LogFile.Text);
            }
            catch (IOException)
            {
                errMsg = String.Format("An IO error occurred while writing to the following "+
                    "log file:\n\n{0}\n\nData logging has been disabled.", LogFile.Text);
            }
            if (errFlag)
            {
                // Unticking the checkbox raises LogEnableChk_CheckedChanged, which unlocks the
                // logging controls and sets IsLogging to false, so later ticks stop writing.
                LogEnableChk.Checked = false;
                MessageBox.Show(errMsg, "Log File Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return (!errFlag);
        }

        [Description("Loads the specified configuration file and applies the logging configuration to the current device window.")]
        public bool LogLoadFile(string path)
        {
            // A null path calls Open without an argument, which is how LogLoadBtn_Click loads a
            // configuration. A failed open returns false before anything in the UI changes.
            if (path != null)
            {
                if (!LogConfig.Open(path))
                    return false;
            }
            else
            {
                if (!LogConfig.Open())
                    return false;
            }
            return LogApplySettings();
        }

        public bool LogApplySettings()
        {
            bool timerEnabled;

            // The timer is paused while the field list is rebuilt, so no tick builds a record from
            // a half-filled configuration. The timer's earlier state is restored at the end.
            timerEnabled = IoTimer.Enabled;
            IoTimer.Enabled = false;
            LogFldList.Items.Clear();
            // LogLoading makes LogFldList_ItemChecked return early. Without it, ticking each new
            // item would clear and rebuild LogConfig.Fields while this loop is enumerating it.
            LogLoading = true;
            foreach (string lstr in LogConfig.Fields)
            {
                ListViewItem newLvi = LogCreateFldItem(lstr);
                newLvi.Checked = true;
            }
            LogLoading = false;
            // Fields that are known but not selected are added after the selected ones, unticked.
            // Their order follows the AllFields key enumeration.
            foreach (string key in LogConfig.AllFields.Keys)
            {
                if (!LogConfig.Fields.Contains(key))
                {
                    ListViewItem newLvi = LogCreateFldItem(key);
                    newLvi.Checked = false;
                }
            }
            // Selects the first row so that the up and down buttons have a target. This assumes
            // the list is not empty.
            LogFldList.SelectedIndices.Add(0);
            LogCadence.Text = LogConfig.Cadence.ToString();
            // The logging cadence also sets the timer interval, so it sets the polling rate for
            // the whole window as well as the logging rate.
            IoTimer.Interval = (int)LogConfig.Cadence;
            IoTimer.Enabled = timerEnabled;
            return true;
        }

        [Description("Creates a new ListViewItem object and prepares it for addition to the list view control.")]
        protected ListViewItem LogCreateFldItem(string FldStr)
        {
            // ImageKey stores the field key, and LogFldList_ItemChecked later reads it to rebuild
            // LogConfig.Fields. The item is added to the list here, so the caller sets Checked on
            // an item that is already in the list.
            ListViewItem lvi = new ListViewItem();
            LogFieldTempl templ;
            LogConfig.AllFields.TryGetValue(FldStr, out templ);
            lvi.ImageKey = FldStr;
            lvi.Text = templ.DisplayName;
            lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, templ.Description));
            LogFldList.Items.Add(lvi);
            return lvi;
        }
        private void LogChangeBtn_Click(object sender, EventArgs e)
        {
            // The dialog does not ask before overwriting, because LogEnableChk_CheckedChanged asks
            // whether an existing file is replaced or appended to when logging starts. Cancel
            // leaves the current path unchanged.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = @"Select Output Log File";
            dlg.ValidateNames = true;
            dlg.CheckPathExists = true;
            dlg.CheckFileExists = false;
            dlg.AddExtension = true;
            dlg.DefaultExt = ".txt";
            dlg.Filter = @"Tabular Log Files (*.txt)|*.txt|All Files (*.*)|*.*||";
            dlg.FilterIndex = 0;
            dlg.OverwritePrompt = false;
            dlg.FileName = LogFile.Text;
            if (dlg.ShowDialog() == DialogResult.Cancel)
                return;
            LogFile.Text = dlg.FileName;
            // The chosen path is stored in Settings, so InitLog reads it the next time a window
            // opens.
            Settings.LogPath = dlg.FileName;
        }
        private void LogCadence_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the other edit boxes, Enter always applies the cadence, even when the value
            // is unchanged.
            switch ((Keys)(e.KeyChar))
            {
                case (Keys.Enter):
                    LogCadence.SelectAll();
                    LogCadence_Leave(null, null);
                    break;
                case (Keys.Escape):
                    LogCadence.Text = LogConfig.Cadence.ToString();
                    break;
            }
        }
        private void LogCadence_Leave(object sender, EventArgs e)
        {
            uint tmp;
            bool ValFlag = false;
            bool timerEnabled = IoTimer.Enabled;

            // Empty text becomes "0", which fails the check and shows the message.
            if (LogCadence.Text.Trim().Length == 0)
                LogCadence.Text = "0";
            if (UInt32.TryParse(LogCadence.Text, out tmp))
            {
                // Only whole milliseconds from 100 to 10000 inclusive are accepted. For example,
                // "50" and "250.5" are both rejected.
                if ((tmp >= 100) && (tmp <= 10000))
                    ValFlag = true;
            }
            if (!ValFlag)
            {
                MessageBox.Show(@"The cadence must be an integer value between 100 ms and " +
                    @"10,000 ms (10 seconds) inclusive.  Please enter another value, or " +
                    @"press the Escape key to revert to the original value.", "Measurement Cadence", 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogCadence.Focus();
                return;
            }
            // The timer is stopped while its interval changes and then returned to its earlier
            // state, so a stopped timer is not started here.
            IoTimer.Enabled = false;
            IoTimer.Interval = (int)tmp;
            LogConfig.Cadence = tmp;
            IoTimer.Enabled = timerEnabled;
        }
        private void LogEnableChk_CheckedChanged(object sender, EventArgs e)
        {
            if (LogEnableChk.Checked)
            {
                // FileExistsChoice decides how an existing log file is handled. Cancel unticks the
                // box, which re-enters this handler in the unticked branch and leaves IsLogging
                // false.
                FileExistsChoice fec = new FileExistsChoice();
                if (fec.CheckFile(LogFile.Text) == FileExistsChoice.FileActionEnum.FileCancel)
                {
                    LogEnableChk.Checked = false;
                    return;
                }
                if (fec.FileAction == FileExistsChoice.FileActionEnum.FileOverwrite)
                {
                    try
                    {
                        // Overwrite is done by deleting the file, so the header written next
                        // starts a new file. If the file is appended to, the header is added after
                        // any earlier content.
                        File.Delete(LogFile.Text);
                    }
                    catch
                    {
                        MessageBox.Show(@"Unable to overwrite the specified file.  Please make sure " +
                            @"the file specified is not read-only and that you have " +
                            @"write access to the directory containing the file.", "Log File Error", 
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        LogEnableChk.Checked = false;
                        return;
                    }
                }
                // The configuration controls are locked only if the header was written. If it
                // failed, LogWrite has already unticked the box, the nested call has unlocked the
                // controls, and IsLogging below reads false.
                if (LogWrite(LogMakeHeader()))
                {
                    LogFldGrp.Enabled = false;
                    LogCadenceGrp.Enabled = false;
                    LogFileGrp.Enabled = false;
                    LogLoadBtn.Enabled = false;
                }
            }
            else
            {
                LogFldGrp.Enabled = true;
                LogCadenceGrp.Enabled = true;
                LogFileGrp.Enabled = true;
                LogLoadBtn.Enabled = true;
            }
            // IsLogging follows the checkbox's final state after any nested unticking, so the
            // timer writes records only while the box stays ticked.
            IsLogging = LogEnableChk.Checked;
        }

        private void LogUpBtn_Click(object sender, EventArgs e)
        {
            // Moves the selected row up by one position, and does nothing for the top row.
            if (LogFldList.SelectedItems.Count == 0)
                return;
            ListViewItem lvi = LogFldList.SelectedItems[0];
            int idx = lvi.Index;
            if (idx == 0)
                return;
            LogFldList.Items.RemoveAt(idx);
            LogFldList.Items.Insert(--idx, lvi);
            // Calling the check handler directly rebuilds LogConfig.Fields in the new list order,
            // so the column order follows the list.
            LogFldList_ItemChecked(null, null);
        }

        private void LogDnBtn_Click(object sender, EventArgs e)
        {
            if (LogFldList.SelectedItems.Count == 0)
                return;
            ListViewItem lvi = LogFldList.SelectedItems[0];
            int idx = lvi.Index;
            // Moves the selected row down by one position, and does nothing for the bottom row.
            if (idx == LogFldList.Items.Count - 1)
                return;
            LogFldList.Items.RemoveAt(idx);
            LogFldList.Items.Insert(++idx, lvi);
            LogFldList_ItemChecked(null, null);
        }

        private void LogFldList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Changes made while loading are ignored. Otherwise the field list is rebuilt from
            // every ticked row, in list order, using each row's key.
            if (LogLoading)
                return;
            LogConfig.Fields.Clear();
            foreach (ListViewItem lvi in LogFldList.CheckedItems)
                LogConfig.Fields.Add(lvi.ImageKey);
        }

        private void LogLoadBtn_Click(object sender, EventArgs e)
        {
            // Passing null makes LogLoadFile call Open without a path.
            LogLoadFile(null);
        }

        private void LogSaveBtn_Click(object sender, EventArgs e)
        {
            LogConfig.Save();
        }

        private void IoTimer_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive after closing has started are ignored.
            if (IsClosing)
                return;
            //check for changed values and update OP user interface:
            OpUIGetStatus();
            OpUIMonitors();            
            CalUIMonitors();
            // IsClosing is checked again, because an I/O error raised by the status or monitor
            // reads above sets it through Device_IoError.
            if (IsLogging && (!IsClosing))
                LogWrite(LogMakeRecord());
        }

        private void OpLim1Sld_Scroll(object sender, EventArgs e)
        {
            // Maps the slider position to a fraction of Lim1Max. The division is done in float
            // because delta is float. For example, a slider from 0 to 100 at value 25 gives 0.25,
            // so Limit1 becomes a quarter of Lim1Max.
            float delta = OpLim1Sld.Maximum - OpLim1Sld.Minimum;
            float scale = OpLim1Sld.Value / delta + OpLim1Sld.Minimum; 
            Lim1Src = DataSourceEnum.Graphic;
            Limit1 = Lim1Max * scale;
        }

    }
}
