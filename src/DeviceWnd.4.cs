using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Wavelength.IO;

namespace FL593
{
	public partial class DeviceWnd : Form
	{
        #region Calibration Routines

        protected void InitCal()
        {
            CalUIEnable(false);
            CalGetData();
        }

        protected void CalGetData()
        {
            this.CalOrgData = new FLCalData();
            this.CalOrgData.Recovery = true;

            this.CalOrgData.Set1M = this.Dev.Channel1.SetM;
            this.CalOrgData.Set1B = this.Dev.Channel1.SetB;
            this.CalOrgData.Lim1M = this.Dev.Channel1.LimM;
            this.CalOrgData.Lim1B = this.Dev.Channel1.LimB;
            this.CalOrgData.Imon1M = this.Dev.Channel1.ImonM;
            this.CalOrgData.Imon1B = this.Dev.Channel1.ImonB;
            this.CalOrgData.Pmon1M = this.Dev.Channel1.PmonM;
            this.CalOrgData.Pmon1B = this.Dev.Channel1.PmonB;

            this.CalOrgData.Set2M = this.Dev.Channel2.SetM;
            this.CalOrgData.Set2B = this.Dev.Channel2.SetB;
            this.CalOrgData.Lim2M = this.Dev.Channel2.LimM;
            this.CalOrgData.Lim2B = this.Dev.Channel2.LimB;
            this.CalOrgData.Imon2M = this.Dev.Channel2.ImonM;
            this.CalOrgData.Imon2B = this.Dev.Channel2.ImonB;
            this.CalOrgData.Pmon2M = this.Dev.Channel2.PmonM;
            this.CalOrgData.Pmon2B = this.Dev.Channel2.PmonB;

            this.CalSet1M.Text = string.Format(CalNumFmt, this.CalOrgData.Set1M);
            this.CalSet1B.Text = string.Format(CalNumFmt, this.CalOrgData.Set1B);
            this.CalLimit1M.Text = string.Format(CalNumFmt, this.CalOrgData.Lim1M);
            this.CalLimit1B.Text = string.Format(CalNumFmt, this.CalOrgData.Lim1B);
            this.CalImon1M.Text = string.Format(CalNumFmt, this.CalOrgData.Imon1M);
            this.CalImon1B.Text = string.Format(CalNumFmt, this.CalOrgData.Imon1B);
            this.CalPmon1M.Text = string.Format(CalNumFmt, this.CalOrgData.Pmon1M);
            this.CalPmon1B.Text = string.Format(CalNumFmt, this.CalOrgData.Pmon1B);

            this.CalSet2M.Text = string.Format(CalNumFmt, this.CalOrgData.Set2M);
            this.CalSet2B.Text = string.Format(CalNumFmt, this.CalOrgData.Set2B);
            this.CalLimit2M.Text = string.Format(CalNumFmt, this.CalOrgData.Lim2M);
            this.CalLimit2B.Text = string.Format(CalNumFmt, this.CalOrgData.Lim2B);
            this.CalImon2M.Text = string.Format(CalNumFmt, this.CalOrgData.Imon2M);
            this.CalImon2B.Text = string.Format(CalNumFmt, this.CalOrgData.Imon2B);
            this.CalPmon2M.Text = string.Format(CalNumFmt, this.CalOrgData.Pmon2M);
            this.CalPmon2B.Text = string.Format(CalNumFmt, this.CalOrgData.Pmon2B);
        }

        protected void CalUIMonitors()
        {
            if (this.IsClosing) return;
            
            this.Set1Raw = this.Dev.Channel1.SetRaw;
                            if (this.IsClosing) return;

            this.Limit1Raw = this.Dev.Channel1.LimitRaw;
                            if (this.IsClosing) return;

            this.Imon1Raw = this.Dev.Channel1.ImonRaw;
                            if (this.IsClosing) return;

            this.Pmon1Raw = this.Dev.Channel1.PmonRaw;
                            if (this.IsClosing) return;

            this.Set2Raw = this.Dev.Channel2.SetRaw;
                            if (this.IsClosing) return;

            this.Limit2Raw = this.Dev.Channel2.LimitRaw;
                            if (this.IsClosing) return;

            this.Imon2Raw = this.Dev.Channel2.ImonRaw;
                            if (this.IsClosing) return;

            this.Pmon2Raw = this.Dev.Channel2.PmonRaw;
        }

        protected void CalUIEnable(bool en)
        {
            bool mode = !en;
            this.OpLoadBtn.Enabled = mode;
            this.CalSave.Enabled = en;
            this.CalCancel.Enabled = en;
            this.CalSet1M.Enabled = en; 
            this.CalSet1B.Enabled = en;
            this.CalLimit1M.Enabled = en;
            this.CalLimit1B.Enabled = en;
            this.CalImon1M.Enabled = en;
            this.CalImon1B.Enabled = en;
            this.CalPmon1M.Enabled = en;
            this.CalPmon1B.Enabled = en;
            this.CalSet2M.Enabled = en;
            this.CalSet2B.Enabled = en;
            this.CalLimit2M.Enabled = en;
            this.CalLimit2B.Enabled = en;
            this.CalImon2M.Enabled = en;
            this.CalImon2B.Enabled = en;
            this.CalPmon2M.Enabled = en;
            this.CalPmon2B.Enabled = en;
        }
        
        protected bool CalIsNumValid(TextBox src, double min, double max, out double val, string fld)
        {
            bool ret = false;
            if (!double.TryParse(src.Text, out val))
            {
                MessageBox.Show(string.Format("Please specify a number for the {0} field.", fld), 
                    "Number Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (val < min || val > max)
            {
                string str = "The value specified of {0} for the {1} field is out of range.  Please specify a number between {2} and {3}, inclusive.";
                MessageBox.Show(string.Format(str, src.Text, fld, min, max), 
                    "Value Out Of Range", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                ret = true;
            }
            if (!ret)
                src.Focus();
            return ret;
        }

        protected bool CalUIValid(ref FLCalData d)
        {
            bool ret = false;

            //
            // Channel 1
            //
            if (this.CalIsNumValid(this.CalSet1M, 0.0, 2.0, out d.Set1M, "Channel 1 Setpoint Slope") &&
                this.CalIsNumValid(this.CalSet1B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Set1B, "Channel 1 Setpoint Offset") &&
                this.CalIsNumValid(this.CalLimit1M, 0.0, 2.0, out d.Lim1M, "Channel 1 Limit Slope") &&
                this.CalIsNumValid(this.CalLimit1B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Lim1B, "Channel 1 Limit Offset") &&
                this.CalIsNumValid(this.CalImon1M, 0.0, 2.0, out d.Imon1M, "Channel 1 Current Monitor Slope") &&
                this.CalIsNumValid(this.CalImon1B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Imon1B, "Channel 1 Current Monitor Offset") &&
                this.CalIsNumValid(this.CalPmon1M, 0.0, 2.0, out d.Pmon1M, "Channel 1 Power Monitor Slope") &&
                this.CalIsNumValid(this.CalPmon1B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Pmon1B, "Channel 1 Power Monitor Offset") &&

            //
            // Channel 2
            //

                this.CalIsNumValid(this.CalSet2M, 0.0, 2.0, out d.Set2M, "Channel 2 Setpoint Slope") &&
                this.CalIsNumValid(this.CalSet2B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Set2B, "Channel 2 Setpoint Offset") &&
                this.CalIsNumValid(this.CalLimit2M, 0.0, 2.0, out d.Lim2M, "Channel 2 Limit Slope") &&
                this.CalIsNumValid(this.CalLimit2B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Lim2B, "Channel 2 Limit Offset") &&
                this.CalIsNumValid(this.CalImon2M, 0.0, 2.0, out d.Imon2M, "Channel 2 Current Monitor Slope") &&
                this.CalIsNumValid(this.CalImon2B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Imon2B, "Channel 2 Current Monitor Offset") &&
                this.CalIsNumValid(this.CalPmon2M, 0.0, 2.0, out d.Pmon2M, "Channel 2 Power Monitor Slope") &&
                this.CalIsNumValid(this.CalPmon2B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Pmon2B, "Channel 2 Power Monitor Offset"))
            {
                ret = true;
            }

            return ret;
        }

        protected bool CalSaveData(FLCalData d)
        {
            bool ret = false;

            bool savemode = this.IoTimer.Enabled;
            this.IoTimer.Enabled = false;

            try
            {
                //
                // Channel 1
                //
                this.Dev.Channel1.SetM = d.Set1M;
                this.Dev.Channel1.SetB = d.Set1B;
                this.Dev.Channel1.LimM = d.Lim1M;
                this.Dev.Channel1.LimB = d.Lim1B;
                this.Dev.Channel1.ImonM = d.Imon1M;
                this.Dev.Channel1.ImonB = d.Imon1B;
                this.Dev.Channel1.PmonM = d.Pmon1M;
                this.Dev.Channel1.PmonB = d.Pmon1B;

                //
                // Channel 2
                //
                this.Dev.Channel2.SetM = d.Set2M;
                this.Dev.Channel2.SetB = d.Set2B;
                this.Dev.Channel2.LimM = d.Lim2M;
                this.Dev.Channel2.LimB = d.Lim2B;
                this.Dev.Channel2.ImonM = d.Imon2M;
                this.Dev.Channel2.ImonB = d.Imon2B;
                this.Dev.Channel2.PmonM = d.Pmon2M;
                this.Dev.Channel2.PmonB = d.Pmon2B;

                this.Dev.SaveSettings();

                Thread.Sleep(250);

                if (d.Recovery)
                {
                    MessageBox.Show("Successfully restored original calibration data.  Please try to save your calibration data again.", 
                        "Device Calibration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.CalGetData();
                }

                ret = true;
            }
            catch
            {
                if (!d.Recovery)
                {
                    MessageBox.Show("An error occurred saving the calibration data to the device.  The software will now attempt to restore settings to their original values...",
                        "Calibration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.CalSaveData(this.CalOrgData);
                }
                else
                {
                    MessageBox.Show("Unable to restore the original calibration parameters.  Please contact Northwind Devices for further assistance.", 
                        "Calibration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            this.Dev.EnableErrorEvent = true;
            this.IoTimer.Enabled = savemode;

            return ret;
        }

        protected double Set1Raw
        {
            set { this.m_Set1Raw = value; this.CalSet1Raw.Text = value.ToString(); }
            get { return this.m_Set1Raw; }
        }

        protected double Limit1Raw
        {
            set { this.m_Limit1Raw = value; this.CalLimit1Raw.Text = value.ToString(); }
            get { return this.m_Limit1Raw; }
        }

        protected double Imon1Raw
        {
            set { this.m_Imon1Raw = value; this.CalImon1Raw.Text = value.ToString(); }
            get { return this.m_Imon1Raw; }
        }

        protected double Pmon1Raw
        {
            set { this.m_Pmon1Raw = value; this.CalPmon1Raw.Text = value.ToString(); }
            get { return this.m_Pmon1Raw; }
        }

        protected double Set2Raw
        {
            set { this.m_Set2Raw = value; this.CalSet2Raw.Text = value.ToString(); }
            get { return this.m_Set2Raw; }
        }

        protected double Limit2Raw
        {
            set { this.m_Limit2Raw = value; this.CalLimit2Raw.Text = value.ToString(); }
            get { return this.m_Limit2Raw; }
        }

        protected double Imon2Raw
        {
            set { this.m_Imon2Raw = value; this.CalImon2Raw.Text = value.ToString(); }
            get { return this.m_Imon2Raw; }
        }

        protected double Pmon2Raw
        {
            set { this.m_Pmon2Raw = value; this.CalPmon2Raw.Text = value.ToString(); }
            get { return this.m_Pmon2Raw; }
        }

        #endregion Calibration Routines

        #region Calibration UI

        private void CalEnable_CheckedChanged(object sender, EventArgs e)
        {
            bool en = false;

            if (this.CalEnable.Checked)
            {
                CalLogin d = new CalLogin();
                if (d.ShowDialog() != DialogResult.Cancel)
                {
                    if (!this.Dev.EnterCalMode(d.Password))
                    {
                        MessageBox.Show("The specified password is incorrect.  Please try again.",
                            "Incorrect Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        en = true;
                    }
                }
                d.Dispose();
            }
            else
            {
                this.Dev.ExitCalMode();
                this.CalGetData();
            }

            this.CalUIEnable(en);
            this.CalEnable.Checked = en;
        }

        private void CalCancel_Click(object sender, EventArgs e)
        {
            this.CalGetData();
        }

        private void CalSave_Click(object sender, EventArgs e)
        {
            FLCalData d = new FLCalData();
            if (!this.CalUIValid(ref d))return;
            this.CalSaveData(d);
        }

        #endregion Calibration UI

        protected enum DataSourceEnum
        {
            None = 0,
            File = 1,
            Device = 2,
            Status = 3,
            Text = 4,
            Graphic = 5,
        }
    }

    public class AlarmFlags
    {
        #region protected data members

        protected bool m_Output;
        protected bool m_Xen;
        protected bool m_Len;
        protected bool m_Ren;
        protected bool m_CPMode1;
        protected bool m_CPMode2;
        protected bool m_Tracking;
        protected bool m_Identify;
        protected bool m_Busy;
        protected bool m_CalMode;

        #endregion From FL593

        #region Constructor(s)

        [System.ComponentModel.Description("Default constructor.  The flags data field string must be passed to the constructor for parsing when the object instance is created.")]
        public AlarmFlags(string data)
        {
            this.m_Output = false;
            this.m_Xen = false;
            this.m_Len = false;
            this.m_Ren = false;
            this.m_CPMode1 = false;
            this.m_CPMode2 = false;
            this.m_Tracking = false;
            this.m_Identify = false;
            this.m_Busy = false;
            this.m_CalMode = false;

            //
            // Validate the data --- make sure we got the amount we expected.
            //
            if (data.Length < 10)
            {
                throw new Exception("Invalid alarm string received.");
            }

            //
            // Now, readout all the fields into their local data members.
            //
            this.Output = this.ToBool(data[0], "Output State");
            this.Xen = this.ToBool(data[1], "External Interlock");
            this.Len = this.ToBool(data[2], "Local Enable Switch");
            this.Ren = this.ToBool(data[3], "Remote Enable");
            this.CPMode1 = this.ToBool(data[4], "Channel 1 Mode");
            this.CPMode2 = this.ToBool(data[5], "Channel 2 Mode");
            this.Tracking = this.ToBool(data[6], "Input Tracking");
            this.Identify = this.ToBool(data[7], "Identify Enabled");
            this.Busy = this.ToBool(data[8], "Busy");
            this.CalMode = this.ToBool(data[9], "Calibration Mode");
        }

        [System.ComponentModel.Description("Converts values received in boolean character fields to a boolean value, applying error checking to make sure that we do catch invalid character input.")]
        protected bool ToBool(char c, string field)
        {
            if (c == ' ')
            {
                return false;
            }

            if (c == '0')
            {
                return false;
            }

            if (c == '1')
            {
                return true;
            }

            //
            // If we get here, there was an invalid character received.  Put up an appropriate exception to get the user notified.
            //
            string str = string.Format("Invalid character '{0}' specified in the {1} field.", c, field);
            throw new Exception(str);
        }

        #endregion Constructor(s)

        #region public properties

        [System.ComponentModel.Description("Indicates whether the output state is actually on as the logical combination of all disabling inputs.")]
        public bool Output
        {
            get { return this.m_Output; }
            protected set { this.m_Output = value; }
        }

        [System.ComponentModel.Description("Indicates whether the external enable (remote interlock) input is in an enabled state or not.")]
        public bool Xen
        {
            get { return this.m_Xen; }
            protected set { this.m_Xen = value; }
        }

        [System.ComponentModel.Description("Indicates whether the local enable switch is in the enabled position or not.")]
        public bool Len
        {
            get { return this.m_Len; }
            protected set { this.m_Len = value; }
        }

        [System.ComponentModel.Description("Indicates whether the remote enable flag is set.")]
        public bool Ren
        {
            get { return this.m_Ren; }
            protected set { this.m_Ren = value; }
        }

        [System.ComponentModel.Description("Indicates whether channel 1 is in CP mode or not.")]
        public bool CPMode1
        {
            get { return this.m_CPMode1; }
            protected set { this.m_CPMode1 = value; }
        }

        [System.ComponentModel.Description("Indicates whether channel 2 is in CP mode or not.")]
        public bool CPMode2
        {
            get { return this.m_CPMode2; }
            protected set { this.m_CPMode2 = value; }
        }

        [System.ComponentModel.Description("Indicates whether the device is currently in parallel (tracking mode) or of the channels are operating independently.")]
        public bool Tracking
        {
            get { return this.m_Tracking; }
            protected set { this.m_Tracking = value; }
        }

        [System.ComponentModel.Description("Indicates whether the identify function is currently active or not.")]
        public bool Identify
        {
            get { return this.m_Identify; }
            protected set { this.m_Identify = value; }
        }

        [System.ComponentModel.Description("Indicates whether the device is busy processing another request.")]
        public bool Busy
        {
            get { return this.m_Busy; }
            protected set { this.m_Busy = value; }
        }

        [System.ComponentModel.Description("Indicates whether the unit is in calibration mode (true) or user mode (false).")]
        public bool CalMode
        {
            get { return this.m_CalMode; }
            protected set { this.m_CalMode = value; }
        }

        #endregion Properties
    }
}
