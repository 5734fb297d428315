#region File Header


/********************************* File Header ********************************\
File:           FLChannel.cs
Namespace:      FL593
Class:          FLChannel
Lib Reference:  Wavelength.IO.dll
Created:        2009-10-04
Language:       C# 2.0
Portability:    CLS-Compliant
Description:    <Object that wraps a channel for a FL controller, containing
 all of the channel related functions.>
\******************************************************************************/


#endregion


#region Imports

using System;
using System.Globalization;
using Wavelength.IO;

#endregion


namespace FL593
{
#region FLChannel

///
/// Provides methods and data for operating a laser diode channel.
///
public class FLChannel
{
#region Enumerations

///
/// Enumerates the available command codes that are used in packet-based
/// communications between the host USB device and the diode controller
/// channel.
///
public enum ChanCmdEnum : uint
{
        ChanSet = 17u,
        ChanLimit = 18u,
        ChanMode = 19u,
        ChanImon = 21u,
        ChanPmon = 22u,
        ChanRpd = 25u,
        ChanSetB = 224u,
        ChanSetM = 225u,
        ChanLimitB = 226u,
        ChanLimitM = 227u,
        ChanImonB = 228u,
        ChanImonM = 229u,
        ChanPmonB = 230u,
        ChanPmonM = 231u,
        ChanSetRaw = 232u,
        ChanLimitRaw = 233u,
        ChanImonRaw = 234u,
        ChanPmonRaw = 235u
}

#endregion

#region Fields

protected FLDevice m_Dev;
protected uint m_ChanNum;

#endregion

#region Constructor

///
/// Constructor requiring a parent device and a channel number be 
/// specified.
///
public FLChannel(FLDevice Parent, uint Channel)
{

    // Starts by setting the parent device
    m_Dev = Parent;
    this.ChanNum = Channel;

}

#endregion

#region Objects

///
/// Retrieves the channel number of this object.
///
public uint ChanNum
{
    get { return m_ChanNum; }
    protected set { m_ChanNum = value; }
}

///
/// Indicates the device object to which this channel belongs.
///
protected FLDevice Dev
{
    get { return m_Dev; }
    set { m_Dev = value; }
}

///
/// Sets or retrieves the set point for this channel.  Based on the parent 
/// device's Profile flag, this will set or retrieve the value for either 
/// the operating or power-up profile.
///
[System.ComponentModel.Description("Sets or retrieves the set point for this channel.  Based on the parent device's Profile flag, this will set or retrieve the value for either the operating or power-up profile.")]
public double Setpoint
{
    get
    {
        string data;
        data = Dev.QueryDev(Dev.CmdByProfile((uint)ChanCmdEnum.ChanSet), ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(data,"Setpoint");
    }
    set
    {
        Dev.QueryDev(Dev.CmdByProfile((uint)ChanCmdEnum.ChanSet), ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the laser diode limit current for this channel.  
/// Based on the parent device's Profile flag, this will set or retrieve 
/// the value for either the operating or power-up profile.
///
[System.ComponentModel.Description("Sets or retrieves the laser diode limit current for this channel.  Based on the parent device's Profile flag, this will set or retrieve the value for either the operating or power-up profile.")]
public double Limit
{
    get
    {
        string data;
        data = Dev.QueryDev(Dev.CmdByProfile((uint)ChanCmdEnum.ChanLimit), ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(data,"Current Limit");
    }
    set
    {
        Dev.QueryDev(Dev.CmdByProfile((uint)ChanCmdEnum.ChanLimit), ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves whether the channel is operating in CP mode or not 
/// (CC).
///
[System.ComponentModel.Description("Sets or retrieves whether the channel is operating in CP mode or not (CC).")]
public bool CPMode
{
    get
    {
        string data;
        data = Dev.QueryDev(Dev.CmdByProfile((uint)ChanCmdEnum.ChanMode), ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckBool(data[0],"Feedback Mode");
    }
    set
    {
        string data;
        data = ((value) ? "1" : "0");
        Dev.QueryDev(Dev.CmdByProfile((uint)ChanCmdEnum.ChanMode), ChanNum, Packet.OpTypeEnum.Write, data);
    }
}

///
/// Retrieve the current monitor value for this channel.
///
[System.ComponentModel.Description("Retrieve the current monitor value for this channel.")]
public double Imon
{
    get
    {
        string data;
        double ans;
        data = Dev.QueryDev((uint)ChanCmdEnum.ChanImon, ChanNum, Packet.OpTypeEnum.Read, "");
        ans = Dev.CheckNum(data,"Laser Diode Current Monitor");
        if (ans < 0) { return 0.0; }
        else { return ans; }
    }
}

///
/// Retrieve the PD feedback current measurement for this channel.
///
[System.ComponentModel.Description("Retrieve the PD feedback current measurement for this channel.")]
public double Pmon
{
    get
    {
        string data;
        double ans;
        data = Dev.QueryDev((uint)ChanCmdEnum.ChanPmon, ChanNum, Packet.OpTypeEnum.Read, "");
        ans = Dev.CheckNum(data, "Photodiode Current Monitor");
        if (ans < 0) { return 0.0; }
        else { return ans; }
    }
}

///
/// Sets or retrieves the photodiode feedback resistor value in units of 
/// KΩ.  This value is common to all configuration profiles.
///
[System.ComponentModel.Description("Sets or retrieves the photodiode feedback resistor value in units of KΩ.  This value is common to all configuration profiles.")]
public double Rpd
{
    get
    {
        string data;
        data = Dev.QueryDev((uint)ChanCmdEnum.ChanRpd, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(data,"Phototiode Feedback Resistor Value");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanRpd, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

#endregion

#region Calibration Stuff

///
/// Sets or retrieves the setpoint slope parameter for the specified 
/// channel.
///
[System.ComponentModel.Description("Sets or retrieves the setpoint slope parameter for the specified channel.")]
public double SetB
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanSetB, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Setpoint Offset (Calibration)");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanSetB, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the slope of the setpoint curve for the specified 
/// channel.
///
[System.ComponentModel.Description("Sets or retrieves the slope of the setpoint curve for the specified channel.")]
public double SetM
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanSetM, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Setpoint Slope (Calibration)");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanSetM, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the average offset from the theoretical curve for the 
/// laser diode limit current.
///
[System.ComponentModel.Description("Sets or retrieves the average offset from the theoretical curve for the laser diode limit current.")]
public double LimB
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanLimitB, ChanNum, Packet.OpTypeEnum.Read, "");
        return Dev.CheckNum(buf, "Laser Diode Limit Current Offset (Calibration)");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanLimitB, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the average slope of the linear transfer function for 
/// the laser diode limit current for this channel.
///
[System.ComponentModel.Description("Sets or retrieves the average slope of the linear transfer function for the laser diode limit current for this channel.")]
public double LimM
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanLimitM, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Laser Diode Limit Current Slope (Calibration)");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanLimitM, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the average offset from the linear IMON transfer 
/// function for the current channel.
///
[System.ComponentModel.Description("Sets or retrieves the average offset from the linear IMON transfer function for the current channel.")]
public double ImonB
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanImonB, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Laser Diode Current Monitor Offset (Calibration)");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanImonB, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the average slope of the laser diode limit current 
/// linear transfer function, as it deviates from the theoretical curve.
///
[System.ComponentModel.Description("Sets or retrieves the average slope of the laser diode limit current linear transfer function, as it deviates from the theoretical curve.")]
public double ImonM
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanImonM, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Laser Diode Current Monitor Slope (Calibration)");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanImonM, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the average offset of the PMON measurement from the 
/// theoretical curve for this channel.
///
[System.ComponentModel.Description("Sets or retrieves the average offset of the PMON measurement from the theoretical curve for this channel.")]
public double PmonB
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanPmonB, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Photodiode Current Monitor Offset (Calibration)");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanPmonB, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the average slope of the transfer function for the 
/// PMON measurement as it deviates from the theoretical curve.
///
[System.ComponentModel.Description("Sets or retrieves the average slope of the transfer function for the PMON measurement as it deviates from the theoretical curve.")]
public double PmonM
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanPmonM, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Photodiode Current Monitor Slope (Calibration)");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanPmonM, ChanNum, Packet.OpTypeEnum.Write, value.ToString(CultureInfo.InvariantCulture));
    }
}

///
/// Sets or retrieves the raw setpoint value used by hardware.
///
[System.ComponentModel.Description("Sets or retrieves the raw setpoint value used by hardware.")]
public int SetRaw
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanSetRaw, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckInt(buf,"Setpoint Raw Value");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanSetRaw, ChanNum, Packet.OpTypeEnum.Write, value.ToString());
    }
}

///
/// Sets or retrieves the raw limit value used by hardware.
///
[System.ComponentModel.Description("Sets or retrieves the raw limit value used by hardware.")]
public int LimitRaw
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanLimitRaw, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckInt(buf,"Laser Diode Limit Current Raw Value");
    }
    set
    {
        Dev.QueryDev((uint)ChanCmdEnum.ChanLimitRaw, ChanNum, Packet.OpTypeEnum.Write, value.ToString());
    }
}

///
/// Retrieves the raw hardware measurement from the IMON A/D converter.
///
[System.ComponentModel.Description("Retrieves the raw hardware measurement from the IMON A/D converter.")]
public double ImonRaw
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanImonRaw, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Laser Diode Current Monitor Raw Value");
    }
}

///
/// Retrieves the raw hardware measurement for the PMON A/D converter.
///
[System.ComponentModel.Description("Retrieves the raw hardware measurement for the PMON A/D converter.")]
public double PmonRaw
{
    get
    {
        string buf;
        buf = Dev.QueryDev((uint)ChanCmdEnum.ChanPmonRaw, ChanNum, Packet.OpTypeEnum.Read,"");
        return Dev.CheckNum(buf,"Phototiode Current Monitor Raw Value");
    }
}

#endregion

#region Description Stuff

///
/// Set or retrieve the name of this channel.
///
[System.ComponentModel.Description("Set or retrieve the name of this channel.")]
public string Description
{
    get
    {
        string ans;
        ans = Dev.QueryDev(6u, ChanNum, Packet.OpTypeEnum.Read,"");
        return ans;
    }
    set
    {
        Dev.QueryDev(6u, ChanNum, Packet.OpTypeEnum.Write,value);
    }
}

#endregion

}

#endregion


///
/// Defines data used in the saving of channel settings.
///
public class ChannelData
{
	///
	/// Contains the name given for this channel.
	///
	public string Name;
	///
	/// Contains the current mode setting (CP/CC).
	///
	public Boolean CPMode;
	///
	/// Contains the photodiode feedback resistance of the device. 
	///
	public double Rpd;
	///
	/// Contains the setpoint value for the channel.
	///
	public double Set;
	///
	/// Contains the current limit for the channel.
	///
	public double Limit;

	///
	/// Complete constructor.
	///
	public ChannelData()
	{
		this.Name = "";
		this.CPMode = false;
		Rpd = 0.0;
		Set = 0.0;
		Limit = 0.0;
	}
}

}
