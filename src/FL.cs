#region File Header


/********************************* File Header ********************************\
File:           FL.cs
Namespace:      FL593
Class:          <n/a>
Lib Reference:  Wavelength.IO.dll
Created:        2009-10-01
Language:       C# 2.0
Portability:    CLS-Compliant
Description:    <Provides base classes for the device communications required to
interact with the laser diode controller.  These classes are intended to be
common to all products within the target laser diode controller family.>
\******************************************************************************/


#endregion


#region Imports


#endregion


namespace FL593
{

#region Device Class

///
/// Supports communications and hardware interaction with the FL5xx family of 
/// laser diode controllers.  This class provides backwards compatibility with 
/// previous versions of this software.
///
public class FLDevice : Wavelength.IO.Device
{
#region Enumerations

///
/// Enumerates the opcode values that are of global scope for the device, 
/// rather than those that are specific to a channel.
///
[System.ComponentModel.Description("Enumerates the opcode values that are of global scope for the device, rather than those that are specific to a channel.")]
public enum DevCodeEnum : uint
{
    DevAlarm = 16,
    DevTrack = 20,
    DevEnable = 23
}

///
/// Enumerates the profiles that are available to be targeted by IO 
/// operations.
///
[System.ComponentModel.Description("Enumerates the profiles that are available to be targeted by IO operations.")]
public enum ProfileEnum : uint
{
    Operating = 0,
    PowerUp = 1
}

#endregion

#region Defines / Constants

protected const int ProfileOffset = 64;
protected const uint NoDeviceHr = 0xE0070006;
protected const uint DeviceBusy = 0x800700AA; //The device is busy
public const uint ERROR_GEN_FAILURE = 0x8007001F; //Corresponds to Generic Windows Error
public const uint ERROR_DEVICE_NOT_CONNECTED = 0x8007048F; //Corresponds to the device not connected
public const uint ERROR_BUSY = 0x800700AA;

#endregion

#region Events / Delegates

public event IoErrorEvent IoError;
public bool EnableErrorEvent = true;

#endregion

#region Constructor

///
/// Default constructor.
///
[System.ComponentModel.Description("Default constructor.")]
		public FLDevice()
	{

				// Set up the channel objects
				m_Chans= new FLChannel[2];
				m_Chans[0] = new FLChannel(this,1);
				m_Chans[1] = new FLChannel(this,2);
				
				// Set up the packet type strings
				m_TypeStrings = new System.Collections.Generic.Dictionary<uint, string>();
				m_TypeStrings.Add(1u,"Read Current Value");
				m_TypeStrings.Add(2u,"Write New Value");
				m_TypeStrings.Add(3u,"Read Minimum Acceptable Value");
				m_TypeStrings.Add(4u,"Read Maximum Acceptable Value");

				// Set up the operation code strings
				m_OpStrings = new System.Collections.Generic.Dictionary<uint, string>();
				m_OpStrings.Add(0u,"Model Number");
				m_OpStrings.Add(1u,"Serial Number");
				m_OpStrings.Add(2u,"Firmware Version");
				m_OpStrings.Add(3u,"USB Product ID");
				m_OpStrings.Add(4u,"Channel Count");
				m_OpStrings.Add(5u,"Identify Activate");
				m_OpStrings.Add(6u,"Unimplemented Generic Code 6");
				m_OpStrings.Add(7u,"Unimplemented Generic Code 7");
				m_OpStrings.Add(8u,"Unimplemented Generic Code 8");
				m_OpStrings.Add(9u,"Unimplemented Generic Code 9");
				m_OpStrings.Add(10u,"Unimplemented Generic Code 10");
				m_OpStrings.Add(11u,"Unimplemented Generic Code 11");
				m_OpStrings.Add(12u,"Save Configuration");
				m_OpStrings.Add(13u,"Recall Configuration");
				m_OpStrings.Add(14u,"Enter Calibration Mode");
				m_OpStrings.Add(15u,"Exit Calibration Mode");
				m_OpStrings.Add(16u,"Alarm Flags");
				m_OpStrings.Add(17u,"Current Set Point");
				m_OpStrings.Add(18u,"Laser Diode Limit Current");
				m_OpStrings.Add(19u,"Feedback Mode");
				m_OpStrings.Add(20u,"Input Configuration (Tracking)");
				m_OpStrings.Add(21u,"Laser Diode Current Monitor");
				m_OpStrings.Add(22u,"Photodiode Feedback Current Monitor");
				m_OpStrings.Add(23u,"Remote Enable");
				m_OpStrings.Add(25u,"Photodiode Feedback Resistance");
				m_OpStrings.Add(81u,"Current Set Point (Power-up)");
				m_OpStrings.Add(82u,"Laser Diode Limit Current (Power-up)");
				m_OpStrings.Add(83u,"Feedback Mode (Power-up)");
				m_OpStrings.Add(84u,"Input Configuration (Tracking, Power-up)");
				m_OpStrings.Add(224u,"Setpoint Offset");
				m_OpStrings.Add(225u,"Setpoint Slope");
				m_OpStrings.Add(226u,"Current Limit Offset");
				m_OpStrings.Add(227u,"Current Limit Slope");
				m_OpStrings.Add(228u,"Laser Diode Current Monitor Offset");
				m_OpStrings.Add(229u,"Laser Diode Current Monitor Slope");
				m_OpStrings.Add(230u,"Photodiode Feedback Current Monitor Offset");
				m_OpStrings.Add(231u,"Photodiode Feedback Current Monitor Slope");
				m_OpStrings.Add(232u,"Setpoint Raw Value");
				m_OpStrings.Add(233u,"Laser Diode Limit Current Raw Value");
				m_OpStrings.Add(234u,"Laser Diode Current Monitor Raw Value");
				m_OpStrings.Add(235u,"Photodiode Feedback Current Monitor Raw Value");

				// Set up the end code strings
				m_EndStrings = new System.Collections.Generic.Dictionary<uint, string>();
				m_EndStrings.Add(0u,"Operation completed successfully");
				m_EndStrings.Add(1u,"Incorrect device type specified for this device");
				m_EndStrings.Add(2u,"Invalid channel number for the specified operation");
				m_EndStrings.Add(3u,"The operation type specified is invalid for the specified command");
				m_EndStrings.Add(4u,"The specified operation is not implemented");
				m_EndStrings.Add(5u,"The command has been received but is still being completed");
				m_EndStrings.Add(6u,"The device is currently busy servicing a previous request and has not performed the requested operation");
				m_EndStrings.Add(7u,"The contents of the data field are invalid for the specified operation");
				m_EndStrings.Add(8u,"The requested operation would exceed safety specifications for the current configuration or the device. The requested operation was not performed");
				m_EndStrings.Add(9u,"The requested operation is only available when in calibration mode, and the device is currently in user mode. A PASSWD command must be specified with the correct password in the data field to gain access to the requested function");

			}

#endregion

#region Operation Code Stuff

public uint LastWin32Error = 0;

///
/// Queries the device for the specified parameter.  Encapsulates an 
/// enhanced error handling design over the default behavior of the base 
/// device class.
///
[System.ComponentModel.Description("Queries the device for the specified parameter.  Encapsulates an enhanced error handling design over the default behavior of the base device class.")]
public string QueryDev(uint cmdcode, uint chan, Wavelength.IO.Packet.OpTypeEnum type, string data)
{

    // Create a packet to represent the operation
    Wavelength.IO.Packet p = new Wavelength.IO.Packet();
    bool responded = false;
    LastWin32Error = 0;

    // Perform the rest of the static initialization
    p.DevType = 32;
    p.Channel = chan;
    p.OpCode = cmdcode;
    p.OpType = type;
    p.EndCode = 0;
    p.Data = data;

    try
    {

        if (!IsDeviceOpen)
        {
            throw new System.IO.IOException("There is currently no device open for communications in this object.");
        }

        // Perform the IO operation
        responded = base.Query(p);

        // If the operation completed successfully, return the data
        if ((responded) && (p.EndCode == 0))
        {
            return p.Data;
        }

        // Otherwise throw an exception
        else
        {
            // Throw an exception based on the "end" code of the packet that was received
            string err;
            string optype;
            string opcode;
            string opmsg;

            // First check that we received a response from the device
            if (!responded)
            {
                int hr;
                hr = System.Runtime.InteropServices.Marshal.GetHRForLastWin32Error();
                LastWin32Error = (uint)hr;

                err = string.Format("System error 0x{0:X8} occurred while performing the IO operation.", hr);
                // Throw the exception
                throw new System.IO.IOException(err, hr);
            }

            // Then process the information contained in the end code
            if (!(m_EndStrings.TryGetValue(p.EndCode, out err)))
            {
                err = string.Format("Unknown End Code {0}", p.EndCode);
            }

            // Get a string for the operation type
            if (!(m_TypeStrings.TryGetValue((uint)p.OpType, out optype)))
            {
                optype = string.Format("Perform Unknown Operation Type Code {0}", p.OpType);
            }

            // Get a string for the opcode
            if (!(m_OpStrings.TryGetValue(p.OpCode, out opcode)))
            {
                opcode = string.Format("Unknown Code {0}", p.OpCode);
            }

            // Construct a message template
            opmsg = string.Format("An end code value of '{0}' was received while attempting to {1} the value of the {2} command.", err, optype, opcode);

            // Create the exception and throw it
            throw new System.IO.IOException(opmsg);

        }

    }

    // Process an exception when it occurs
    catch (System.IO.IOException Ex)
    {

        // Determine whether we should rethrow the exception as-is, or 
        // invoke an event depending on the presence of a callback 
        // function
        if ((IoError == null) || !(this.EnableErrorEvent))
        {
            throw Ex;
        }

        // Otherwise invoke the event since there has been no response from the device
        IoError.Invoke(p, Ex);
        return "0000000000";

    }

}

///
/// Adjusts the specified command by the value required to access the 
/// profile specified by the parent device object.  The returned code can 
/// then be assigned directly to a packet object.
///
[System.ComponentModel.Description("Adjusts the specified command by the value required to access the profile specified by the parent device object.  The returned code can then be assigned directly to a packet object.")]
public uint CmdByProfile(uint cmd)
{
    return (cmd + ((uint)this.TargetProfile * ProfileOffset));
}

///
/// Attempts to coerce a character value from a numeric representation of a 
/// 1 or 0 to a boolean equivalent.  Throws an exception of type 
/// FormatException if the data cannot be coerced.
///
[System.ComponentModel.Description("Attempts to coerce a character value from a numeric representation of a 1 or 0 to a boolean equivalent.  Throws an exception of type FormatException if the data cannot be coerced.")]
public bool CheckBool(char c, string opName)
{
    if (c == ' ') { return false; }
    if (c == '0') { return false; }
    if (c == '1') { return true; }
    else
    {
        string msg = string.Format("The value received from the device ({0}) was not valid for the {1} command.  Please contact Northwind Instruments for further assistance.", c, opName);
        throw new System.FormatException(msg);
    }
}

///
/// Attempts to coerce a character value from a string representation of a 
/// floating point value from the device to a double.  
///
[System.ComponentModel.Description("Attempts to coerce a character value from a string representation of a floating point value from the device to a double.")]
public double CheckNum(string s, string opName)
{
    double num;
    if (double.TryParse(s, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out num)) { return num; }
    else
    {
        string msg = string.Format("The numeric value received from the device ({0}) was not valid for the {1} command.  Please contact Northwind Instruments for further assistance.", s, opName);
        throw new System.FormatException(msg);
    }
}

///
/// Attempts to coerce a string value from a string representation to an 
/// integer.
///
[System.ComponentModel.Description("Attempts to coerce a string value from a string representation to an integer.")]
public int CheckInt(string s, string opName)
{
    int ans;
    if (int.TryParse(s, out ans)) { return ans; }
    else
    {
        string msg = string.Format("The integer value received from the device ({0}) was not valid for the {1} command.  Please contact Northwind Instruments for further  assistance.", s, opName);
        throw new System.FormatException(msg);
    }
}

#endregion

#region Fields

protected FLChannel[] m_Chans;
protected System.Collections.Generic.Dictionary<uint, string> m_TypeStrings;
protected System.Collections.Generic.Dictionary<uint, string> m_OpStrings;
protected System.Collections.Generic.Dictionary<uint, string> m_EndStrings;

///
/// Indicates the profile currently targeted by IO operations.
///
[System.ComponentModel.Description("Indicates the profile currently targed by IO operations.")]
public ProfileEnum TargetProfile;

#endregion

#region Objects

///
/// Retrieves references to the channel objects for the device.
///
[System.ComponentModel.Description("Retrieves references to the channel objects for the device.")]
public FLChannel[] Channels
{
    get { return m_Chans; }
}

///
/// Retrieves a reference to the channel 1 object.
///
[System.ComponentModel.Description("Retrieves a reference to the channel 1 object.")]
public FLChannel Channel1
{
    get { return m_Chans[0]; }
}

///
/// Retrieves a reference to the channel 2 object.
///
[System.ComponentModel.Description("Retrieves a reference to the channel 2 object.")]
public FLChannel Channel2
{
    get { return m_Chans[1]; }
}

///
/// Retrieves a reference to an Alarm object that describes the current 
/// state of the device.
///
[System.ComponentModel.Description("Retrieves a reference to an Alarm object that describes the current state of the device.")]
public AlarmFlags Alarms
{
    get
    {
        // Poll the device for the alarm status
        string data = this.QueryDev((uint)DevCodeEnum.DevAlarm, 0, Wavelength.IO.Packet.OpTypeEnum.Read, "");

        // Returns a reference to an AlarmFlags object
        return (new AlarmFlags(data));
    }
}

///
/// Sets or retrieves the tracking mode for the device, controlling whether 
/// the device is in single channel (tracking or parallel mode) or dual 
/// channel mode (independent).
///
[System.ComponentModel.Description("Sets or retrieves the tracking mode for the device, controlling whether the device is in single channel (tracking or parallel mode) or dual channel mode (independent).")]
public bool Tracking
{
    get
    {
        // Poll the device for the tracking status
        string data = this.QueryDev(CmdByProfile((uint)DevCodeEnum.DevTrack), 0, Wavelength.IO.Packet.OpTypeEnum.Read, "");

        // Returns a boolean value representing the tracking state 
        // (true for tracking, parallel mode)
        return CheckBool(data[0],"Tracking");
    }
    set
    {
        // Constructs a string containing the tracking state, with a 1=enabled (tracking, 
        // parallel mode) and a 0=disabled (independent channels)
        this.QueryDev(CmdByProfile((uint)DevCodeEnum.DevTrack), 0, Wavelength.IO.Packet.OpTypeEnum.Write, value ? "1" : "0");
    }
}

///
/// Sets or retrieves the state of the remote enable (REN) status flag.
///
[System.ComponentModel.Description("Sets or retrieves the state of the remote enable (REN) status flag.")]
public bool Enabled
{

    get
    {
        // Poll the device for the enable status
        string data = this.QueryDev(CmdByProfile((uint)DevCodeEnum.DevEnable), 0, Wavelength.IO.Packet.OpTypeEnum.Read, "");
        
        // Returns a boolean value representing the enable state 
        // (true for enabled)
        return CheckBool(data[0],"Enable");
    }
    set
    {
        // Constructs a string containing the enable state, with a 1=enabled and a 0=disabled
        this.QueryDev(CmdByProfile((uint)DevCodeEnum.DevEnable), 0, Wavelength.IO.Packet.OpTypeEnum.Write, value ? "1" : "0");
    }
}

///
/// Enables or disables the Identify function, which provides a visible 
/// means of identifying a specific device.
///
[System.ComponentModel.Description("Enables or disables the Identify function, which provides a visible means of identifying a specific device.")]
public bool Identify
{

    get
    {
        // Poll the device for the enable status
        string data = this.QueryDev(5u, 0, Wavelength.IO.Packet.OpTypeEnum.Read, "");
        
        // Returns a boolean value representing the enable state 
        // (true for enabled)
        return CheckBool(data[0],"Identify");
    }
    set
    {
        // Constructs a string containing the enable state, with a 1=enabled and a 0=disabled
        this.QueryDev(5u, 0, Wavelength.IO.Packet.OpTypeEnum.Write, value ? "1" : "0");
    }
}

///
/// Set or retrieve the name of this channel.
///
[System.ComponentModel.Description("Set or retrieve the name of this channel.")]
public string Description
{
    get
    {
        string ans;
        ans = this.QueryDev(6u, 0, Wavelength.IO.Packet.OpTypeEnum.Read, "");
        return ans;
    }
    set
    {
        this.QueryDev(6u, 0, Wavelength.IO.Packet.OpTypeEnum.Write,value);
    }
}

///
/// Saves the current contents of the power-up profile and calibration 
/// data to nonvolatile memory.
///
[System.ComponentModel.Description("Saves the current contents of the power-up profile and calibration data to nonvolatile memory.")]
public void SaveSettings()
{
    this.QueryDev(12u, 0, Wavelength.IO.Packet.OpTypeEnum.Write, "");
}

///
/// Recalls the current contents of the power-up profile to the operating 
/// profile, effectively resetting the device to the power-up profile 
/// state.
///
[System.ComponentModel.Description("Recalls the current contents of the power-up profile to the operating profile, effectively resetting the device to the power-up profile state.")]
public void RecallSettings()
{
    this.QueryDev(13u, 0, Wavelength.IO.Packet.OpTypeEnum.Write, "");
}
#endregion

}

#endregion

}
