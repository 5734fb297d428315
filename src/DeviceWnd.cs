using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace FL593
{
	/// <summary>
	/// This class is the user interface implementation for the laser driver device.  It manages two laser channels
	/// and their associated monitor parameters.
	/// </summary>
	public partial class DeviceWnd: Form
	{
		protected const string CalNumFmt = "{0}";
		protected const double MMIN = 0.000000, MMAX = 2.000000;
		protected const double BMIN = -50.000, BMAX = 50.000;

		/// <summary>
		/// This is the device object that represents the unit that this window is attached to.
		/// </summary>
		protected FLDevice m_Device;
		/// <summary>
		/// The value of the status register from the last poll of the device.
		/// </summary>
		protected AlarmFlags m_Flags;

		/// <summary>
		/// All of the class level variable storage for the display & control elements.
		/// </summary>
		#region variables for setting what the GetDevice method returns.
		protected double m_Set1;
		protected DataSourceEnum Set1Src;
		protected double m_Limit1;
		protected DataSourceEnum Lim1Src;
		protected DataSourceEnum Mode1Src;
		protected bool m_CPMode1;
		protected DataSourceEnum Rpd1Src;
		protected double m_Rpd1;
		protected DataSourceEnum Chan1DescSrc;
		protected string m_Chan1Desc;
		protected double m_Imon1, m_Pmon1;

		protected DataSourceEnum Set2Src;
		protected double m_Set2;
		protected DataSourceEnum Lim2Src;
		protected double m_Limit2;
		protected DataSourceEnum Mode2Src;
		protected bool m_CPMode2;
		protected DataSourceEnum Rpd2Src;
		protected double m_Rpd2;
		protected DataSourceEnum Chan2DescSrc;
		protected string m_Chan2Desc;
		protected double m_Imon2, m_Pmon2;

		protected DataSourceEnum TrackSrc;
		protected DataSourceEnum RenSrc;
		protected DataSourceEnum IdentSrc;
		protected DataSourceEnum DevNameSrc;
		protected string m_DevName;
		#endregion variables for setting what the GetDevice method returns.
		
		/// <summary>
		/// Application settings.
		/// </summary>
		protected AppSettings Settings;
		/// <summary>
		/// Settings that are stored in the device test profile's file.
		/// </summary>
		protected DevConfigFile PuConfig;
		/// <summary>
		/// User Interface is shutting down flag.
		/// </summary>
		protected bool IsClosing;

		/// <summary>
		/// Data Logging Variables
		/// </summary>
		#region Data logging variables
		protected bool IsLogging;
		protected bool LogLoading;
		protected LogConfigFile LogConfig;
		#endregion Data logging variables


		/// <summary>
		/// This method encapsulates the rescaling tasks for the operating profile tab when the device has been switched 
		/// between CP mode and not-CP mode.
		/// </summary>
		#region UI scaling routine for Operating Profile tab (Channel 1)
		[Description("Update the scaling for the operating profile tab so the UI controls display range and unit information based on the state of the device.")]
		protected void OpUIScalingChan1()
		{
			double set_max, limit_max;

			limit_max = Lim1Max;
			set_max = Set1Max;
			OpLim1Max.Text = String.Format("{0:F1} mA", limit_max);
			OpLim1Mid.Text = String.Format("{0:F1} mA", limit_max/2.0);
			OpLim1Min.Text = "0.0 mA";
			string cpmid = String.Empty;
			string cpunits = String.Empty;
			if (CPMode1)
			{
				cpmid = "PD";
				cpunits = "µA";
			}
			else
			{
				cpmid = "LD";
				cpunits = "mA";
			}
			OpSet1Lbl.Text = String.Format("{0} Current Set ({1})", cpmid, cpunits);
			OpSet1Max.Text = String.Format("{0:F1} {1}", set_max, cpunits);
			OpSet1Mid.Text = String.Format("{0:F1} {1}", set_max/2.0, cpunits);
			OpSet1Min.Text = String.Format("{0:F1} {1}", 0, cpunits);
		}
		#endregion UI scaling routine for Operating Profile tab (Channel 1)

		/// <summary>
		/// This method encapsulates the rescaling tasks for the operating profile tab when the device has been switched 
		/// between CP mode and not-CP mode.
		/// </summary>
		#region UI scaling routine for Operating Profile tab (Channel 2)
		[Description("Update the scaling for the operating profile tab so the UI controls display range and unit information based on the state of the device.")]
		protected void OpUIScalingChan2()
		{
			double set_max, limit_max;

			limit_max = Lim2Max;
			set_max = Set2Max;
			OpLim2Max.Text = String.Format("{0:F1} mA", limit_max);
			OpLim2Mid.Text = String.Format("{0:F1} mA", limit_max/2.0);
			OpLim2Min.Text = "0.0 mA";
			string cpmid = String.Empty;
			string cpunits = String.Empty;
			if (CPMode2)
			{
				cpmid = "PD";
				cpunits = "µA";
			}
			else
			{
				cpmid = "LD";
				cpunits = "mA";
			}
			OpSet2Lbl.Text = String.Format("{0} Current Set ({1})", cpmid, cpunits);
			OpSet2Max.Text = String.Format("{0:F1} {1}", set_max, cpunits);
			OpSet2Mid.Text = String.Format("{0:F1} {1}", set_max/2.0, cpunits);
			OpSet2Min.Text = String.Format("{0:F1} {1}", 0, cpunits);
		}
		#endregion UI scaling routine for Operating Profile tab (Channel 2)

		/// <summary>
		/// Sets the window title.
		/// </summary>
		/// <param name="DevName">The device-specific description of this actual unit.  If it is blank, just the serial 
		/// number will be displayed.</param>
		/// <param name="Serial">The serial number to be displayed in the window title.</param>
		protected void SetTitle(string DevName, string Serial)
		{
			if (DevName.Trim().Length > 0)
			{
				this.Text = String.Format("{0} - ({1})", DevName.Trim(), Serial);
			}
			else
			{
				this.Text = Serial;
			}
		}

		/// <summary>
		/// This method performs one-time UI initializations to set the UI up with properly sited controls and default
		/// views.
		/// </summary>
		#region InitUIOp - performs setup of UI at time the form is loaded.
		protected void InitUIOp()
		{
			SetTitle(Dev.DeviceInfo.Description, Dev.DeviceInfo.SerialNumber);
			OpLim1Lbl.Top = OpSet1Sld.Location.Y + OpSet1Sld.Padding.Top;
			OpLim1Lbl.Height = OpSet1Sld.Height - OpSet1Sld.Padding.Vertical;
			CalTab.Visible = false;
			OpServiceChk.Checked = false;
			OpUIGetDeviceSettings();
		}
		#endregion InitUIOp - performs setup of UI at time the form is loaded.

		/// <summary>
		/// This method polls all of the persistent States from the device and displays them to the user.
		/// </summary>
		#region OpUIGetDeviceSettings
		[Description("Retrieve device operational data and apply it to the user interface.")]
		protected void OpUIGetDeviceSettings()
		{
			bool timerEnabled = this.IoTimer.Enabled;
			if (IsClosing) { return; }		// already closed
			IoTimer.Enabled = false;		// stop it while we update

			OpUIGetStatus();
			DevNameSrc = DataSourceEnum.Device;
				DevName = Dev.Description;
			StatusInfo.Model = Dev.DeviceInfo.ModelNumber;
			StatusInfo.Serial = Dev.DeviceInfo.SerialNumber;
			StatusInfo.Version = Dev.DeviceInfo.FirmwareVersion;
			Rpd1Src = DataSourceEnum.Device;
				Rpd1 = Dev.Channel1.Rpd;
			OpUIChan1Data();
			if (!Tracking)
			{
				Rpd2Src = DataSourceEnum.Device;
					Rpd2 = Dev.Channel2.Rpd;
				OpUIChan2Data();
			}
			IoTimer.Enabled = timerEnabled;		// re-enable it.
		}
		#endregion OpUIGetDeviceSettings
		
		/// <summary>
		/// This method retrieves the current status flags, checks all of the alarm conditions, and performs the 
		/// appropriate UI updates.  If the flags cannot be read, the user is warned and the UI is left unchanged.
		/// </summary>
		protected void OpUIGetStatus()
		{
			if (IsClosing) { return; }
			try
			{
				m_Flags = Dev.Alarms;
			}
			catch 
			{
				MessageBox.Show("An error occurred while trying to retrieve the alarm/status flags for the unit.  The device has most likely been disconnected from the computer, or a protocol error has occurred.  If the device is still attached to the computer try your request again.  If the problem persists contact Northgate Instruments for further assistance."
					, "Device Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			/// update the UI to reflect the alarms and status that were read from the get-go.
			RenSrc = DataSourceEnum.Device;
			RenFlag = m_Flags.Ren;
			StatusInfo.Len = m_Flags.Len;
			StatusInfo.Xen = m_Flags.Xen;
			StatusInfo.Output = m_Flags.Output;
			StatusInfo.CalMode = m_Flags.CalMode;
			OpTrackGrp.Enabled = !m_Flags.CalMode;
			Mode1Src = DataSourceEnum.Device;
				CPMode1 = m_Flags.CPMode1;
			Mode2Src = DataSourceEnum.Device;
				CPMode2 = m_Flags.CPMode2;
			TrackSrc = DataSourceEnum.Device;
				Tracking = m_Flags.Tracking;
			CalEnable.Enabled = !m_Flags.Tracking;

			IdentSrc = DataSourceEnum.Device;
				Identify = m_Flags.Identify;

		}

		/// <summary>
		/// Retrieves channel 1 settings and stuffs them into the control properties.
		/// </summary>
		protected void OpUIChan1Data()
		{
			if (IsClosing) { return; }
			Set1Src = DataSourceEnum.Device;
				Set1 = Dev.Channel1.Setpoint;
			Lim1Src = DataSourceEnum.Device;
				Limit1 = Dev.Channel1.Limit;
			Chan1Desc = Dev.DeviceInfo.ChannelNames[0];
		}

		/// <summary>
		/// Retrieves channel 2 settings and stuffs them into the control properties.
		/// </summary>
		protected void OpUIChan2Data()
		{
			if (IsClosing) { return; }
			Set2Src = DataSourceEnum.Device;
				Set2 = Dev.Channel2.Setpoint;
			Lim2Src = DataSourceEnum.Device;
				Limit2 = Dev.Channel2.Limit;
			Chan2Desc = Dev.DeviceInfo.ChannelNames[1];
		}
		
		/// <summary>
		/// Reads the monitor values from the device and stuffs them into the class level variables for later update via
		/// the timer.
		/// </summary>
		protected void OpUIMonitors()
		{
			if (IsClosing) { return; }
			this.Imon1 = Dev.Channel1.Imon * 1000.0;
			if (IsClosing) { return; }
			this.Pmon1 = Dev.Channel1.Pmon * 1000.0;
			if (!Tracking)
			{
				if (IsClosing) { return; }
				this.Imon2 = Dev.Channel2.Imon * 1000.0;
				if (IsClosing) { return; }
				this.Pmon2 = Dev.Channel2.Pmon * 1000.0;
			}
		}
		
		/// <summary>
		/// Loads the state of the configurable UI objects into a structure for saving into a file.
		/// </summary>
		/// <param name="Cfg">A reference to the struct that is to be loaded.</param>
		/// <returns></returns>
		protected bool OpUIToStruct(out DevConfigFile Cfg)
		{
			Cfg = new DevConfigFile();

			Cfg.Serial = Dev.DeviceInfo.SerialNumber;
			Cfg.DevName = DevName;
			Cfg.Enable = RenFlag;
			Cfg.Track = Tracking;
			Cfg.Chan1Name = Chan1Desc;
			Cfg.Rpd1 = Rpd1;
			Cfg.CPMode1 = CPMode1;
			Cfg.Limit1 = Limit1;
			Cfg.Set1 = Set1;
			if (!Tracking)
			{
				Cfg.Chan2Name = Chan2Desc;
				Cfg.Rpd2 = Rpd2;
				Cfg.CPMode2 = CPMode2;
				Cfg.Limit2 = Limit2;
				Cfg.Set2 = Set2;
			}
			return true;
		}

		/// <summary>
		/// Stuffs the UI elements with data taken from a config structure.  A DataSourceEnum that is passed with
		/// the same value every call must be provided so the routine can ignore notifications to apply settings to the
		/// device more than once.
		/// </summary>
		/// <param name="Cfg">The test profile container to fetch data from.</param>
		/// <param name="Src">The calling code should specify the DataSourceEnum to avoid the setting routines from
		/// trying to set settings that are already set.</param>
		/// <returns></returns>
		protected bool OpUIFromStruct(DevConfigFile Cfg, DataSourceEnum Src)
		{
			Dev.Enabled = false;			// disable the laser before we mess with settings

			Dev.Channel1.CPMode = false;	// again, this forces a zero on the setpoint.
			Dev.Channel1.Setpoint = 0.0;	// force ourselves to a known setpoint to avoid part ON short

			this.DevNameSrc = Src;
				this.DevName = Cfg.DevName;
			this.Chan1DescSrc = Src;
				this.Chan1Desc = Cfg.Chan1Name;
			this.Rpd1Src = Src;
				this.Rpd1 = Cfg.Rpd1;
			this.Mode1Src = Src;
				this.CPMode1 = Cfg.CPMode1;
			this.TrackSrc = Src;
				this.Tracking = Cfg.Track;
			this.Lim1Src = Src;
				this.Limit1 = Cfg.Limit1;
			this.Set1Src = Src;
				this.Set1 = Cfg.Set1;

			if (!Cfg.Track)
			{
				this.Chan2DescSrc = Src;
					this.Chan2Desc = Cfg.Chan2Name;
				Dev.Channel2.CPMode = false;	// forces 0 setpoint.
				this.Rpd2Src = Src;
					this.Rpd2 = Cfg.Rpd2;
				this.Lim2Src = Src;
					this.Limit2 = Cfg.Limit2;
				this.Mode2Src = Src;
					this.CPMode2 = Cfg.CPMode2;
				this.Set2Src = Src;
					this.Set2 = Cfg.Set2;
			}

			this.RenSrc = Src;
				this.RenFlag = Cfg.Enable;

			return true;
		}
		
		/// <summary>
		/// This method encapsulates the Acceptance Rule for graying out the Rpd field in the UI based on the 
		/// CPMode (set) and the Device Enable state.
		/// </summary>
		#region OpUIEnableRpd - Two simple UI operations that requires a few lines of code to manage
		protected void OpUIEnableRpd()
		{
			if (RenFlag || CPMode1)
			{
				OpRpd1.Enabled = false;
			}
			else
			{
				OpRpd1.Enabled = true;
			}
			if (RenFlag || CPMode2)
			{
				OpRpd2.Enabled = false;
			}
			else
			{
				OpRpd2.Enabled = true;
			}
		}
		#endregion

		/// <summary>
		/// Communications class property that manages the 'set' port for Channel 1.
		/// </summary>
		#region Channel 1 properties - Set1, Set1Max, Limit1, Lim1Max, CPMode1, Rpd1, Chan1Desc, Imon1, Pmon1
		/// <summary>
		/// This property allows the user to set the 'Setpoint' value for the first channel of the device.
		/// </summary>
		protected double Set1 {
			get {
				return m_Set1;
			}
			set {
				double scale = 1.0;
				double gfxPos;

				if (IsClosing) { return; }
				if (Set1Src == DataSourceEnum.File) { scale = 1000.0; }				// always milliamps
				if (Set1Src == DataSourceEnum.Device) { scale = 1000.0; }			// always milliamps
				m_Set1 = scale*value;
				StatusInfo.Set1 = m_Set1;
				if (Set1Src != DataSourceEnum.Device)			// will go to the device if it didn't come from there...
				{
					Dev.Channel1.Setpoint = m_Set1 / 1000.0;		// OK to send to the device (ie - likely from user).
				}
				if (Set1Src != DataSourceEnum.Text)				// update Text only when necessary.
				{
					OpSet1Text.Text = String.Format("{0:F1}", m_Set1);
				}
				if (Set1Src != DataSourceEnum.Graphic)			// update slider only when necessary
				{
					gfxPos = m_Set1 / Set1Max;
					OpSet1Sld.Value = (int)(gfxPos * (OpSet1Sld.Maximum - OpSet1Sld.Minimum)) + OpSet1Sld.Minimum;
				}
			}
		}
		
		/// <summary>
		/// Gets the maximum laser current settable based on the CP Mode and Channel RPD.
		/// </summary>
		protected double Set1Max {
			get {
				if (IsClosing) { return 0.0; }
				if (CPMode1)
				{
					return 1000.0 / Rpd1;
				}
				else
				{
					if (Tracking)
					{
						return 500.0;
					}
					else
					{
						return 250.0;
					}
				}
			}
		}
		
		/// <summary>
		/// This property controls configuration of the max limit on the chosen channel.  It manages both the device
		/// and the UI.
		/// 
		/// CONFIGURATION SOURCE: Device
		/// </summary>
		protected double Limit1 {
			get {
				return m_Limit1;
			}
			set {
				double scale = 1.0;
				double gfxPos;

				if (IsClosing) { return; }
				if (Lim1Src == DataSourceEnum.Device) { scale = 1000.0; }			// Device forces milliamps
				if (Lim1Src == DataSourceEnum.File) { scale = 1000.0; }				// saved file forces milliamps
				m_Limit1 = value * scale;
				gfxPos = m_Limit1 / Lim1Max;
				OpLim1Mon.Value = (float)gfxPos;
				StatusInfo.Limit1 = m_Limit1;
				if (Lim1Src != DataSourceEnum.Device)
				{
					Dev.Channel1.Limit = m_Limit1 / 1000.0;
				}
				if (Lim1Src != DataSourceEnum.Text)				// update Text only when necessary.
				{
					OpLim1Text.Text = String.Format("{0:F1}", m_Limit1);
				}
				if (Lim1Src != DataSourceEnum.Graphic)			// update slider only when necessary
				{
					OpLim1Sld.Value = (int)(gfxPos * (OpLim1Sld.Maximum - OpLim1Sld.Minimum)) + OpLim1Sld.Minimum;
				}
			}
		}
		
		/// <summary>
		/// This method represents the max limit setting for the first channel, which is calculated based on the 
		/// Tracking flag.
		/// </summary>
		protected double Lim1Max {
			get {
				if (m_Flags.Tracking) { return 500.0; }
				else { return 250.0; }
			}
		}
		
		/// <summary>
		/// This property sets or gets the constant power mode enable bit.
		/// </summary>
		protected bool CPMode1 {
			get {
				return m_CPMode1;
			}
			set {
				if (IsClosing) { return; }
				if (Mode1Src != DataSourceEnum.Device)
				{
					Dev.Channel1.CPMode = value;
				}
				if (Mode1Src != DataSourceEnum.Graphic)
				{
					if (value) { OpChan1FBCP.Checked = true; }
					else { OpChan1FBCC.Checked = true; }
				}
				StatusInfo.CPMode1 = value;
				OpLim1Mon.Visible = !value;
				m_CPMode1 = value;
				OpUIEnableRpd();
				OpUIScalingChan1();
			}
		}
		
		/// <summary>
		/// This property is a representation of the RPD specified for a given channel.
		/// </summary>
		protected double Rpd1 {
			get {
				return m_Rpd1;
			}
			set {
				if (IsClosing) { return; }
				if (Rpd1Src != DataSourceEnum.Device)
				{
					Dev.Channel1.Rpd = value;
				}
				m_Rpd1 = value;
				if (Rpd1Src != DataSourceEnum.Graphic)
				{
					OpRpd1.Text = m_Rpd1.ToString();
				}
				OpUIScalingChan1();
			}
		}
		
		/// <summary>
		/// This property sets or gets the name of the first channel.
		/// </summary>
		protected string Chan1Desc {
			get {
				return m_Chan1Desc;
			}
			set {
				if (IsClosing) { return; }
				m_Chan1Desc = value.Trim();
				if (m_Chan1Desc.Length == 0)
				{
					m_Chan1Desc = "Channel 1";
				}

				if (Chan1DescSrc != DataSourceEnum.Graphic)
				{
					this.OpChan1Name.Text = m_Chan1Desc;
				}
				this.OpChan1Grp.Text = m_Chan1Desc;
				StatusInfo.Chan1Name = m_Chan1Desc;
			}
		}
		
		/// <summary>
		/// This property returns the read monitor value for Imon.
		/// </summary>
		protected double Imon1 {
			get {
				return m_Imon1;
			}
			set {
				m_Imon1 = value;
				StatusInfo.Imon1 = value;
			}
		}
		
		/// <summary>
		/// This property returns the read monitor value for Pmon.
		/// </summary>
		protected double Pmon1 {
			get {
				return m_Pmon1;
			}
			set {
				m_Pmon1 = value;
				StatusInfo.Pmon1 = value;
			}
		}
		#endregion	// channel 1 properties

		/// <summary>
		/// Communications class property that manages the 'set' port for Channel 2
		/// </summary>
		#region Channel 2 properties - Set2, Set2Max, Limit2, Lim2Max, CPMode2, Rpd2, Chan2Desc, Imon2, Pmon2
		/// <summary>
		/// This property allows the user to set the 'Setpoint' value for the second channel of the device.
		/// </summary>
		protected double Set2 {
			get {
				return m_Set2;
			}
			set {
				double scale = 1.0;
				double gfxPos;

				if (IsClosing) { return; }
				if (Set2Src == DataSourceEnum.Device) { scale = 1000.0; }			// always milliamps - comes from device
				if (Set2Src == DataSourceEnum.File) { scale = 1000.0; }				// always milliamps - comes from stored setting
				m_Set2 = value * scale;
				StatusInfo.Set2 = m_Set2;
				if (Set2Src != DataSourceEnum.Device)			// will go to the device if it didn't come from there...
				{
					Dev.Channel2.Setpoint = m_Set2 / 1000.0;
				}
				if (Set2Src != DataSourceEnum.Text)
				{
					OpSet2Text.Text = String.Format("{0:F1}", m_Set2);
				}
				if (Set2Src != DataSourceEnum.Graphic)
				{
					gfxPos = m_Set2 / Set2Max;
					OpSet2Sld.Value = (int)(gfxPos * (OpSet2Sld.Maximum - OpSet2Sld.Minimum)) + OpSet2Sld.Minimum;
				}
			}
		}
		
		/// <summary>
		/// This property gets the configured max Set2 value based on several class level variables.
		/// </summary>
		protected double Set2Max {
			get {
				if (CPMode2)
				{
					return 1000.0 / Rpd2;
				}
				else
				{
					return 250.0;
				}
			}
		}
		
		/// <summary>
		/// This property controls configuration of the max limit on the chosen channel.  It manages both the device
		/// and the UI.
		/// </summary>
		protected double Limit2 {
			get {
				return m_Limit2;
			}
			set {
				double scale = 1.0;
				double gfxPos;

				if (IsClosing) { return; }
				if (Lim2Src == DataSourceEnum.Device) { scale = 1000.0; }			// Device forces milliamps
				if (Lim2Src == DataSourceEnum.File) { scale = 1000.0; }				// saved file forces milliamps
				m_Limit2 = value * scale;
				gfxPos = m_Limit2 / Lim2Max;
				OpLim2Mon.Value = (float)gfxPos;
				StatusInfo.Limit2 = m_Limit2;
				if (Lim2Src != DataSourceEnum.Device)
				{
					Dev.Channel2.Limit = m_Limit2 / 1000.0;
				}
				if (Lim2Src != DataSourceEnum.Text)				// update Text only when necessary.
				{
					OpLim2Text.Text = String.Format("{0:F1}", m_Limit2);
				}
				if (Lim2Src != DataSourceEnum.Graphic)			// update slider only when necessary
				{
					OpLim2Sld.Value = (int)(gfxPos * (OpLim2Sld.Maximum - OpLim2Sld.Minimum)) + OpLim2Sld.Minimum;
				}
			}
		}
		
		/// <summary>
		/// This read-only property reports the maximum limit setting that the user can choose for channel 2.
		/// </summary>
		protected double Lim2Max {
			get {
				return 250.0;
			}
		}
		
		/// <summary>
		/// This property sets or gets the constant power mode enable bit.
		/// </summary>
		protected bool CPMode2 {
			get {
				return m_CPMode2;
			}
			set {
				if (IsClosing) { return; }
				if (Mode2Src != DataSourceEnum.Device)
				{
					Dev.Channel2.CPMode = value;
				}
				if (Mode2Src != DataSourceEnum.Graphic)
				{
					if (value) { OpChan2FBCP.Checked = true; }
					else { OpChan2FBCC.Checked = true; }
				}
				StatusInfo.CPMode2 = value;
				OpLim2Mon.Visible = !value;
				m_CPMode2 = value;
				OpUIEnableRpd();
				OpUIScalingChan2();
			}
		}
		
		/// <summary>
		/// This property is a representation of the RPD specified for channel 2.
		/// </summary>
		protected double Rpd2 {
			get {
				return m_Rpd2;
			}
			set {
				if (IsClosing) { return; }
				if (Rpd2Src != DataSourceEnum.Device)
				{
					Dev.Channel2.Rpd = value;
				}
				m_Rpd2 = value;
				if (Rpd2Src != DataSourceEnum.Graphic)
				{
					OpRpd2.Text = m_Rpd2.ToString();
				}
				OpUIScalingChan2();
			}
		}
		
		/// <summary>
		/// This property sets or gets the name of the second channel.
		/// </summary>
		protected string Chan2Desc {
			get {
				return m_Chan2Desc;
			}
			set {
				if (IsClosing) { return; }
				m_Chan2Desc = value.Trim();
				if (m_Chan2Desc.Length == 0) { m_Chan2Desc = "Channel 2"; }
				if (Chan2DescSrc != DataSourceEnum.Graphic)
				{
					OpChan2Name.Text = m_Chan2Desc;
				}
				OpChan2Grp.Text = m_Chan2Desc;
				StatusInfo.Chan2Name = m_Chan2Desc;
			}
		}
		
		/// <summary>
		/// This property returns the read monitor value for Imon.
		/// </summary>
		protected double Imon2 {
			get {
				return m_Imon2;
			}
			set {
				m_Imon2 = value;
				StatusInfo.Imon2 = value;
			}
		}
		
		/// <summary>
		/// This property returns the read monitor value for Pmon.
		/// </summary>
		protected double Pmon2 {
			get {
				return m_Pmon2;
			}
			set {
				m_Pmon2 = value;
				StatusInfo.Pmon2 = value;
			}
		}
		#endregion // Channel 2 properties

		#region Calibration properties including storage for raw calibration data from the device's storage registers.
		/// <summary>
		/// Object to store the current UI Calibration raw data set while editing Calibration
		/// values.  It is used to restore the previous calibration numbers when ESC is hit.
		/// Also this data structure is used to create a cal file.
		/// </summary>
		protected FLCalData CalOrgData;	// original calibration data when tab page was first selected.

		/// <summary>
		/// double representation of the last raw settings register received from the device at time of read.
		/// </summary>
		protected double m_Set1Raw;
		/// <summary>
		/// double representation of the last raw limit register received from the device at time of read.
		/// </summary>
		protected double m_Limit1Raw;
		/// <summary>
		/// double representation of the last raw Imon register received from the device at time of read.
		/// </summary>
		protected double m_Imon1Raw;
		/// <summary>
		/// double representation of the last raw Pmon register received from the device at time of read.
		/// </summary>
		protected double m_Pmon1Raw;

		/// <summary>
		/// double representation of the last raw settings register received from the device at time of read.
		/// </summary>
		protected double m_Set2Raw;
		/// <summary>
		/// double representation of the last raw limit register received from the device at time of read.
		/// </summary>
		protected double m_Limit2Raw;
		/// <summary>
		/// double representation of the last raw Imon register received from the device at time of read.
		/// </summary>
		protected double m_Imon2Raw;
		/// <summary>
		/// double representation of the last raw Pmon register received from the device at time of read.
		/// </summary>
		protected double m_Pmon2Raw;
		#endregion
	}
}
