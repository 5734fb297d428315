/*
 * Handles the operator controls of the device window and keeps both the operating and the power-up
 * profiles on screen. Each slider, radio button and checkbox handler first tags the value it
 * changes with a DataSourceEnum origin, then assigns the matching property, so the source
 * assignment always comes before its value. Mode and tracking changes first clear the output
 * enable and zero the affected setpoints and limits. Profile loads and power-up reads pause
 * IoTimer while they work with the device, and OpUIGetPowerUp must fill PuConfig before PuUpdateUI
 * can show it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FL593
{
    public partial class DeviceWnd : Form
    {
        private void OpLim2Sld_Scroll(object sender, EventArgs e) {
            // The value is divided by the span and then Minimum is added. With Minimum 0, Maximum
            // 100 and Value 50, scale is 0.5 and Limit2 becomes half of Lim2Max.
            float span = OpLim2Sld.Maximum - OpLim2Sld.Minimum;
            float scale = OpLim2Sld.Value / span + OpLim2Sld.Minimum;
            // The source tag is set before Limit2, so it is already in place when the new limit is
            // stored.
            Lim2Src = DataSourceEnum.Graphic;
            Limit2 = scale * Lim2Max;
        }


        private void OpChan1FBCC_Click(object sender, EventArgs e) {
            // Clicking the mode that is already active does nothing, so the reset sequence below
            // runs only on a real change.
            if (CPMode1 == false) {
                return;
            }
            // Output is disabled and the setpoint zeroed before the mode flips. The setpoint is
            // then zeroed a second time under the Device tag, once the new mode is in effect.
            RenSrc = DataSourceEnum.None;
            RenFlag = false;

            Set1Src = DataSourceEnum.None;
            Set1 = 0;
            Mode1Src = DataSourceEnum.Graphic;
            CPMode1 = false;
            Set1Src = DataSourceEnum.Device;
            Set1 = 0;
        }


        private void OpChan1FBCP_Click(object sender, EventArgs e) {
            // Mirror of the channel 1 current-mode handler. Only the target mode differs.
            if (CPMode1) {
                return;
            }
            RenSrc = DataSourceEnum.None;
            RenFlag = false;

            Set1Src = DataSourceEnum.None;
            Set1 = 0;
            Mode1Src = DataSourceEnum.Graphic;
            CPMode1 = true;
            Set1Src = DataSourceEnum.Device;
            Set1 = 0;
        }


        private void OpChan2FBCC_Click(object sender, EventArgs e) {
            // Same sequence as the channel 1 handlers, applied to channel 2's setpoint and mode.
            if (CPMode2 == false) {
                return;
            }
            RenSrc = DataSourceEnum.None;
            RenFlag = false;

            Set2Src = DataSourceEnum.None;
            Set2 = 0;
            Mode2Src = DataSourceEnum.Graphic;
            CPMode2 = false;
            Set2Src = DataSourceEnum.Device;
            Set2 = 0;
        }


        private void OpChan2FBCP_Click(object sender, EventArgs e) {
            // Switches channel 2 to power mode, using the same disable, zero, switch and re-zero
            // order.
            if (CPMode2) {
                return;
            }
            RenSrc = DataSourceEnum.None;
            RenFlag = false;
            Set2Src = DataSourceEnum.None;
            Set2 = 0;
            Mode2Src = DataSourceEnum.Graphic;
            CPMode2 = true;
            Set2Src = DataSourceEnum.Device;
            Set2 = 0;
        }


        private void OpSet1Sld_Scroll(object sender, EventArgs e) {
            Set1Src = DataSourceEnum.Graphic;
            // Minimum is not part of this scaling. With Value 250 and Maximum 1000, Set1 becomes
            // 0.25 × Set1Max.
            Set1 = ((double)OpSet1Sld.Value / OpSet1Sld.Maximum) * Set1Max;
        }


        private void OpSet2Sld_Scroll(object sender, EventArgs e) {
            Set2Src = DataSourceEnum.Graphic;
            // Same proportional mapping as OpSet1Sld_Scroll, scaled by Set2Max.
            Set2 = ((double)OpSet2Sld.Value / OpSet2Sld.Maximum) * Set2Max;
        }


        private void OpIndeRad_Click(object sender, EventArgs e) {

            // Runs only when leaving parallel mode. Output is disabled and channel 1's setpoint
            // and limit are zeroed before tracking is cleared.
            if (Tracking == false) {
                return;
            }

            RenSrc = DataSourceEnum.None;
            RenFlag = false;

            Set1Src = DataSourceEnum.None;
            Set1 = 0;
            
            Lim1Src = DataSourceEnum.None;
            Limit1 = 0;

            TrackSrc = DataSourceEnum.Graphic;
            Tracking = false;

            // After the switch, the device settings and the power-up profile are read again. With
            // Tracking now false, OpUIGetPowerUp does not ask about a temporary reconfiguration.
            OpUIGetDeviceSettings();
            OpUIGetPowerUp();
            PuUpdateUI();
        }


        private void OpParaRad_Click(object sender, EventArgs e) {
            // Entering parallel mode clears the output enable and zeroes both channels' setpoints
            // and limits before Tracking is set. Unlike the switch to independent mode, nothing is
            // reread afterwards.
            if (Tracking) {
                return;
            }
            RenSrc = DataSourceEnum.None;
            RenFlag = false;

            Set2Src = DataSourceEnum.None;
            Set2 = 0;
        
            Lim2Src = DataSourceEnum.None;
            Limit2 = 0;

            Set1Src = DataSourceEnum.None;
            Set1 = 0;

            Lim1Src = DataSourceEnum.None;
            Limit1 = 0;

            TrackSrc = DataSourceEnum.Graphic;
            Tracking = true;
        }



        private void OpEnableChk_Click(object sender, EventArgs e) {
            RenSrc = DataSourceEnum.Graphic;
            RenFlag = OpEnableChk.Checked;
        }


        private void OpIdentChk_Click(object sender, EventArgs e) {
            IdentSrc = DataSourceEnum.Graphic;
            Identify = OpIdentChk.Checked;
        }


        private void OpLoadBtn_Click(object sender, EventArgs e) {
            // The dialog opens with file as the default target. The user may switch it to device,
            // and the choice is read back after the dialog closes.
            XferProfile dispxfer = new XferProfile {
                StrictOptions = true,
                XferAction = XferProfile.ActionEnum.ActionLoad,
                XferTarget = XferProfile.TargetEnum.TargetFile,
            };

            DevConfigFile temp = new DevConfigFile();


            if (dispxfer.ShowDialog(this) == DialogResult.Cancel) {
                dispxfer.Dispose();
                return;
            }


            // Periodic I/O is stopped so that it does not run while a profile is recalled or
            // applied. It is turned back on at the end, whatever its earlier state.
            IoTimer.Enabled = false;


            if (dispxfer.XferTarget == XferProfile.TargetEnum.TargetDevice) {
                Dev.RecallSettings();
                OpUIGetDeviceSettings();
            } else if (temp.Load()) {
                OpUIFromStruct(temp, DataSourceEnum.File);
            }
            dispxfer.Dispose();
            IoTimer.Enabled = true;
        }


        private void OpSaveBtn_Click(object sender, EventArgs e) {

            XferProfile dispxfer = new XferProfile {
                StrictOptions = true,
                XferAction = XferProfile.ActionEnum.ActionSave,
                XferTarget = XferProfile.TargetEnum.TargetFile,
            };
            DevConfigFile temp=null;


            if (dispxfer.ShowDialog(this) == DialogResult.Cancel) {
                dispxfer.Dispose();
                return;
            }
            // The profile is built from the window's current values and converted to amps before
            // it goes to either target.
            OpUIToStruct(out temp);
            temp.ScaleToAmps();

            if (dispxfer.XferTarget == XferProfile.TargetEnum.TargetDevice) {
                // Confirmation is asked only while output is active. Declining leaves the power-up
                // profile unchanged.
                if (m_Flags.Output) {
                    string msg = "Saving the configuration will temporarily disrupt laser operation, causing the laser output to be disabled until the operation completes.  After the save has ";
                    msg+= "completed the configuration will be restored.  Do you wish to continue with the save operation?";
                    DialogResult ans = MessageBox.Show(msg, "Configuration Change Required", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ans == DialogResult.No) {
                        dispxfer.Dispose();
                        return;
                    }
                }
                SaveToDevicePU(temp);
                // After a device save, the power-up profile is read back so that the power-up tab
                // shows what the device now holds.
                OpUIGetPowerUp();
                PuUpdateUI();
            } else {
                temp.Save();
            }
            dispxfer.Dispose();
        }


        private void OpCloseBtn_Click(object sender, EventArgs e) {
            // The timer is stopped before closing so that no further ticks reach a closing form.
            IoTimer.Enabled = false;
            this.Close();
        }


        private void OpServiceChk_CheckedChanged(object sender, EventArgs e) {
            if (OpServiceChk.Checked) {
                // Adding puts CalTab at the end of the tab list. Removing hides it until the
                // service box is checked again.
                UITabs.TabPages.Add(CalTab);
            } else {
                UITabs.TabPages.Remove(CalTab);
            }
        }


        /// <summary>
        /// Perform the intialization for the powerup configuration function of the display.  This must be done after the
        /// operational profile is loaded so that the powerup profile is correctly initialized
        /// </summary>
        protected void InitPu() {
            // The read has to come first, because PuUpdateUI only displays what PuConfig already
            // holds.
            OpUIGetPowerUp();
            PuUpdateUI();
        }


        /// <summary>
        /// Update the powerup tab in the user interface with the data from the PuConfig structure.  This method will hide
        /// the user inteface channel 1 and channel 2 if the information from the device is not valid.
        /// </summary>
        protected void PuUpdateUI() {

            // When PuConfig is not current, only the error group is shown and the method stops
            // before touching any field.
            PuErrorGrp.Visible = !PuConfig.IsUpToDate;
            PuChan1Grp.Visible = PuConfig.IsUpToDate;
            PuChan2Grp.Visible = PuConfig.IsUpToDate;
            PuDevGrp.Visible = PuConfig.IsUpToDate;
            PuDesc.Visible = PuConfig.IsUpToDate;

            if (PuConfig.IsUpToDate == false) {
                return;
            }

            //load the channel information into the user interface
            PuLimit1.Text = PuConfig.Limit1.ToString();
            PuSet1.Text = PuConfig.Set1.ToString();
            PuRpd1.Text = PuConfig.Rpd1.ToString();
            // Power mode marks the CP pointer and shows the setpoint in µA. Current mode marks CC
            // and shows it in mA.
            if (PuConfig.CPMode1) {
                PuMode1CCPtr.Visible = false;
                PuMode1CC.Enabled = false;
                PuMode1CPPtr.Visible = true;
                PuMode1CP.Enabled = true;
                PuSet1Units.Text = "µA";
            } else {
                PuMode1CCPtr.Visible = true;
                PuMode1CC.Enabled = true;
                PuMode1CPPtr.Visible = false;
                PuMode1CP.Enabled = false;
                PuSet1Units.Text = "mA";
            }

            //check the track state of the device
            if (PuConfig.Track) {
                // In parallel tracking, channel 2 has no data of its own to show, so its group is
                // hidden even though it was made visible above.
                PuChan2Grp.Visible = false;

            } else {
                PuChan2Grp.Visible = true;
                //load the channel 2 information
                PuLimit2.Text = PuConfig.Limit2.ToString();
                PuSet2.Text = PuConfig.Set2.ToString();
                PuRpd2.Text = PuConfig.Rpd2.ToString();
                if (PuConfig.CPMode2) {
                    PuMode2CCPtr.Visible = false;
                    PuMode2CC.Enabled = false;
                    PuMode2CPPtr.Visible = true;
                    PuMode2CP.Enabled = true;
                    PuSet2Units.Text = "µA";
                } else {
                    PuMode2CCPtr.Visible = true;
                    PuMode2CC.Enabled = true;
                    PuMode2CPPtr.Visible = false;
                    PuMode2CP.Enabled = false;
                    PuSet2Units.Text = "mA";
                }
            }

            PuEnableChk.Checked = PuConfig.Enable;
            PuTrackChk.Checked = PuConfig.Track;
        }


        protected bool OpUIGetPowerUp() {

            // The timer's earlier state is saved so that every exit path can restore it exactly.
            bool timerEnabled=IoTimer.Enabled;
            bool restore = false;
            DevConfigFile restoreConfig=new DevConfigFile();

            IoTimer.Enabled = false;
            // Switching the target profile first means the reads below take the power-up values
            // instead of the operating ones.
            Dev.TargetProfile = FLDevice.ProfileEnum.PowerUp;

            // The flag is cleared first, so a declined prompt leaves the power-up tab showing the
            // error group.
            PuConfig.IsUpToDate = false;
            PuConfig.DevName = Dev.DeviceInfo.Description;
            PuConfig.Enable = Dev.Enabled;
            PuConfig.Track = Dev.Tracking;

            // The prompt appears only when operation is parallel but power-up is independent. Per
            // the message, channel 2's power-up data cannot be retrieved in that combination.
            restore = (Tracking == true && PuConfig.Track == false);
            if (restore) {
                string msg = "The operating profile is currently in parallel mode, however the power-up profile is in independent mode, thus the power-up configuration data for channel 2 cannot be retrieved.  Would you like to allow  a one-time, temporary reconfiguration of the load so that the channel 2 data can be retrieved?\n\n";
                msg += "If so, the output will be temporarily disabled and the tracking configuration will be changed to make channel 2 accessible.  Once channel 2 data has been retrieved, the load will be re-enabled with the operating profile configuration.\n\n";
                msg += "If not, the power-up configuration information will not be displayed in the power-up profile tab.  Note that cycling power on the FL593 will revert to the power-up configuration not the current operating profile.";
                DialogResult yon = MessageBox.Show(msg, "Power-up Profile", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (yon == DialogResult.No) {
                    Dev.TargetProfile = FLDevice.ProfileEnum.Operating;
                    IoTimer.Enabled = timerEnabled;
                    return false;
                }
                // The current operating values are saved in amps, then the operating profile is
                // disabled and made independent so that channel 2 can be reached.
                OpUIToStruct(out restoreConfig);
                restoreConfig.ScaleToAmps();

                Dev.TargetProfile = FLDevice.ProfileEnum.Operating;
                Dev.Enabled = false;
                Dev.Tracking = false;
                Dev.TargetProfile = FLDevice.ProfileEnum.PowerUp;
            }

            PuConfig.Chan1Name = Dev.Channel1.Description;
            PuConfig.Rpd1 = Dev.Channel1.Rpd;
            PuConfig.CPMode1 = Dev.Channel1.CPMode;
            PuConfig.Set1 = Dev.Channel1.Setpoint;
            PuConfig.Limit1 = Dev.Channel1.Limit;
            // Channel 2 is read only for an independent power-up profile. In parallel, PuConfig
            // keeps its earlier channel 2 values.
            if (PuConfig.Track == false) {
                //in independent tracking mode, so read the channel 2 information
                PuConfig.Chan2Name = Dev.Channel2.Description;
                PuConfig.Rpd2 = Dev.Channel2.Rpd;
                PuConfig.CPMode2 = Dev.Channel2.CPMode;
                PuConfig.Set2 = Dev.Channel2.Setpoint;
                PuConfig.Limit2 = Dev.Channel2.Limit;
            }
            Dev.TargetProfile = FLDevice.ProfileEnum.Operating;
            if (restore) {
                // The saved snapshot is reapplied under the File tag, which returns the load to
                // its operating configuration.
                OpUIFromStruct(restoreConfig, DataSourceEnum.File);
            }

            IoTimer.Enabled = timerEnabled;
            // Values are converted to mA for display, and only then is PuConfig marked current.
            PuConfig.ScaleToMA();
            PuConfig.IsUpToDate = true;
            return true;
        }


        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit dispose, before the base
            // form cleans up.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }


}
