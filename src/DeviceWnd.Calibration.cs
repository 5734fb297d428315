/*
 * Drives the calibration tab, which shows the slope (M) and offset (B) coefficients for the
 * setpoint, limit, current monitor and power monitor of both channels. It lets the user edit them
 * after a password check and writes them back to the device. CalGetData reads all sixteen values
 * into the CalOrgData snapshot and the text boxes, and editing is unlocked only after EnterCalMode
 * accepts the password. A save runs CalUIValid, which parses and range-checks each box into an
 * FLCalData, then CalSaveData, which pauses IoTimer, writes the values and calls SaveSettings. If
 * the save fails, CalSaveData writes CalOrgData back once. CalUIMonitors refreshes the raw
 * readings through setters that also update their text boxes.
 */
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

        /// <summary>
        /// Editing is locked first and the fields are then filled from the device, so the tab opens
        /// read-only with the device's current coefficients.
        /// </summary>
        protected void InitCal()
        {
            CalUIEnable(false);
            CalGetData();
        }

        protected void CalGetData()
        {
            // A new snapshot is taken on each call. Recovery set to true marks it as the restore
            // copy, and CalSaveData uses that flag to choose its recovery branch.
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

            // The boxes are filled from the snapshot rather than from a second device read, so
            // what is shown matches what a recovery would write back.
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
            // IsClosing is checked again before each device read, so a window that starts closing
            // partway through stops at the next check instead of finishing all eight reads.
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
            // The load button works the opposite way to the calibration controls: it is disabled
            // while calibration editing is on and enabled when it is off.
            this.OpLoadBtn.Enabled = !en;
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
        
        /// <summary>
        /// Parses with the current culture and accepts values from min through max, inclusive. With
        /// min 0 and max 2, "2" passes, "2.5" shows the out-of-range box and "abc" shows the
        /// number-required box. Either failure returns false.
        /// </summary>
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
            // Focus moves back to the failing box so the user can correct it straight away.
            if (!ret)
                src.Focus();
            return ret;
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first box that fails, so each save attempt shows at
        /// most one error, and d's fields after that box keep their earlier values. Slopes are
        /// checked against MMIN..MMAX and offsets against BMIN..BMAX.
        /// </summary>
        protected bool CalUIValid(ref FLCalData d)
        {
            bool ret = false;

            //
            // Channel 1
            //
            if (this.CalIsNumValid(this.CalSet1M, DeviceWnd.MMIN, DeviceWnd.MMAX, out d.Set1M, "Channel 1 Setpoint Slope") &&
                this.CalIsNumValid(this.CalSet1B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Set1B, "Channel 1 Setpoint Offset") &&
                this.CalIsNumValid(this.CalLimit1M, DeviceWnd.MMIN, DeviceWnd.MMAX, out d.Lim1M, "Channel 1 Limit Slope") &&
                this.CalIsNumValid(this.CalLimit1B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Lim1B, "Channel 1 Limit Offset") &&
                this.CalIsNumValid(this.CalImon1M, DeviceWnd.MMIN, DeviceWnd.MMAX, out d.Imon1M, "Channel 1 Current Monitor Slope") &&
                this.CalIsNumValid(this.CalImon1B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Imon1B, "Channel 1 Current Monitor Offset") &&
                this.CalIsNumValid(this.CalPmon1M, DeviceWnd.MMIN, DeviceWnd.MMAX, out d.Pmon1M, "Channel 1 Power Monitor Slope") &&
                this.CalIsNumValid(this.CalPmon1B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Pmon1B, "Channel 1 Power Monitor Offset") &&

            //
            // Channel 2
            //

                this.CalIsNumValid(this.CalSet2M, DeviceWnd.MMIN, DeviceWnd.MMAX, out d.Set2M, "Channel 2 Setpoint Slope") &&
                this.CalIsNumValid(this.CalSet2B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Set2B, "Channel 2 Setpoint Offset") &&
                this.CalIsNumValid(this.CalLimit2M, DeviceWnd.MMIN, DeviceWnd.MMAX, out d.Lim2M, "Channel 2 Limit Slope") &&
                this.CalIsNumValid(this.CalLimit2B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Lim2B, "Channel 2 Limit Offset") &&
                this.CalIsNumValid(this.CalImon2M, DeviceWnd.MMIN, DeviceWnd.MMAX, out d.Imon2M, "Channel 2 Current Monitor Slope") &&
                this.CalIsNumValid(this.CalImon2B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Imon2B, "Channel 2 Current Monitor Offset") &&
                this.CalIsNumValid(this.CalPmon2M, DeviceWnd.MMIN, DeviceWnd.MMAX, out d.Pmon2M, "Channel 2 Power Monitor Slope") &&
                this.CalIsNumValid(this.CalPmon2B, DeviceWnd.BMIN, DeviceWnd.BMAX, out d.Pmon2B, "Channel 2 Power Monitor Offset"))
            {
                ret = true;
            }

            return ret;
        }

        protected bool CalSaveData(FLCalData d)
        {
            bool ret = false;

            // The timer's state is saved and the timer is stopped so periodic I/O does not run
            // between the writes. The saved state is restored after both success and failure.
            bool timerEnabled = this.IoTimer.Enabled;
            this.IoTimer.Enabled = false;

            // Sixteen coefficient writes are followed by SaveSettings. If any step throws, the
            // remaining steps are skipped and control goes straight to the catch.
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

                // Waits 250 ms after SaveSettings before any message or reload, blocking the
                // calling thread for that time.
                Thread.Sleep(250);

                // A successful save with Recovery set means the originals, not the user's values,
                // are now on the device. The message says so, and CalGetData reloads the boxes and
                // replaces CalOrgData.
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
                // On a first failure, a recursive call writes back CalOrgData, which carries
                // Recovery true. A failure inside that call lands in the else branch, so the
                // recursion goes at most one level deep. The outer call still returns false even
                // when the restore succeeds.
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

            // EnableErrorEvent is set to true after both success and failure, before the timer is
            // restored.
            this.Dev.EnableErrorEvent = true;
            this.IoTimer.Enabled = timerEnabled;

            return ret;
        }

        protected double Set1Raw
        {
            // Each raw property setter stores the value and shows it at once in its matching box
            // using the default ToString format, so the assignments in CalUIMonitors are enough to
            // refresh the display.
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

        /// <summary>
        /// Checking the box opens the password form, and calibration stays on only if EnterCalMode
        /// accepts the password. Cancelling or a rejected password leaves en false. Unchecking the
        /// box calls ExitCalMode and reloads the fields, which drops any unsaved edits.
        /// </summary>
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
                // The login form is disposed after Password has been read, on both the OK and the
                // cancel paths.
                d.Dispose();
            }
            else
            {
                this.Dev.ExitCalMode();
                this.CalGetData();
            }

            this.CalUIEnable(en);
            // After a failed login, setting Checked to false changes the box's state, so
            // CheckedChanged fires again and the else branch runs ExitCalMode and CalGetData. When
            // en already matches the box, no second event fires.
            this.CalEnable.Checked = en;
        }

        private void CalCancel_Click(object sender, EventArgs e)
        {
            // Discards edits by reading the device again, which also takes a new CalOrgData
            // snapshot.
            this.CalGetData();
        }

        private void CalSave_Click(object sender, EventArgs e)
        {
            // A new FLCalData is filled box by box through CalUIValid, and nothing is written if
            // any box fails. Recovery is not set here, unlike the snapshot that CalGetData builds.
            FLCalData d = new FLCalData();
            if (!this.CalUIValid(ref d))return;
            this.CalSaveData(d);
        }

        #endregion Calibration UI

        /// <summary>
        /// Tags where a value change came from. The control handlers assign a tag to a *Src
        /// property just before setting the value it describes. The numbers are explicit, so
        /// reordering the names does not change them.
        /// </summary>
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
}
