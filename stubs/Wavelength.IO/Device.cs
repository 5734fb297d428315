// Stand-in for the maker's device library Wavelength.IO and the FL593 unit behind it: one
// simulated FL593 held in memory, which answers each packet by opcode and channel as the unit
// would. No USB, no device list, no files. Numbers travel with a dot, whatever the PC's locale.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Wavelength.IO
{
    /// <summary>The attached unit, opened with Open and driven through Query.</summary>
    public class Device
    {
        private const uint EndOk = 0, EndBadChannel = 2, EndBadType = 3, EndNotImplemented = 4;
        private const uint EndBadData = 7, EndUnsafe = 8, EndNotInCalMode = 9;
        private const uint PowerUp = 64;
        private const uint OpSave = 12, OpRecall = 13, OpEnterCal = 14, OpExitCal = 15, OpFlags = 16;
        private const uint OpSet = 17, OpLimit = 18, OpMode = 19, OpTrack = 20, OpImon = 21, OpPmon = 22;
        private const uint OpEnable = 23, OpRpd = 25, OpFirstCal = 224, OpFirstRaw = 232;
        private const double CountsPerAmp = 65535.0 / 0.5;
        private const string PasswordVariable = "FL593_CAL_PASSWORD";

        // Stored values by opcode, indexed by channel; null marks a channel the opcode lacks.
        private readonly Dictionary<uint, string[]> m_Values = new Dictionary<uint, string[]>();
        private readonly DeviceInfo m_Info = new DeviceInfo();
        private bool m_Open;
        private bool m_CalMode;

        public Device()
        {
            m_Values[5] = new string[] { "0", null, null };
            m_Values[6] = new string[] { "", "", "" };
            foreach (uint profile in new uint[] { 0, PowerUp })
            {
                m_Values[OpSet + profile] = new string[] { null, "0", "0" };
                m_Values[OpLimit + profile] = new string[] { null, "0", "0" };
                m_Values[OpMode + profile] = new string[] { null, "0", "0" };
                m_Values[OpTrack + profile] = new string[] { "0", null, null };
                m_Values[OpEnable + profile] = new string[] { "0", null, null };
            }
            m_Values[OpRpd] = new string[] { null, "1", "1" };
            for (uint op = OpFirstCal; op < OpFirstRaw; op++)
            {
                // Offsets sit on the even opcodes, slopes on the odd ones.
                string start = (op % 2 == 0) ? "0" : "1";
                m_Values[op] = new string[] { null, start, start };
            }
        }

        public DeviceInfo DeviceInfo
        {
            get { return m_Info; }
        }

        public bool IsDeviceOpen
        {
            get { return m_Open; }
        }

        /// <summary>Opens the attached unit and reads its identity.</summary>
        public bool Open()
        {
            // Open succeeds every time here, with no unit attached, and reports a fixed model,
            // serial number and firmware version. The "No FL593 could be opened" branch in Program
            // therefore never runs against this stub, although the bool result lets a library
            // report that a unit could not be opened.
            m_Open = true;
            m_Info.ModelNumber = "FL593";
            m_Info.SerialNumber = "SIM-0001";
            m_Info.FirmwareVersion = "1.00";
            m_Info.Description = m_Values[6][0];
            m_Info.ChannelNames = new string[] { m_Values[6][1], m_Values[6][2] };
            return true;
        }

        public void Close()
        {
            m_Open = false;
        }

        /// <summary>Sends the packet; false only when no unit is open.</summary>
        public bool Query(Packet p)
        {
            if (!m_Open)
            {
                return false;
            }
            p.EndCode = Answer(p);
            return true;
        }

        public bool EnterCalMode(string password)
        {
            Packet p = NewPacket(OpEnterCal, password);
            return Query(p) && (p.EndCode == EndOk);
        }

        public void ExitCalMode()
        {
            Query(NewPacket(OpExitCal, ""));
        }

        private static Packet NewPacket(uint op, string data)
        {
            Packet p = new Packet();
            p.DevType = 32;
            p.OpCode = op;
            p.OpType = Packet.OpTypeEnum.Write;
            p.Data = data;
            return p;
        }

        private uint Answer(Packet p)
        {
            bool write = (p.OpType == Packet.OpTypeEnum.Write);
            uint op = p.OpCode, chan = p.Channel;
            if (!write && (p.OpType != Packet.OpTypeEnum.Read))
            {
                return EndBadType;
            }
            switch (op)
            {
                case OpSave:
                    // The power-up profile and the calibration stay in memory as they are.
                    return write ? EndOk : EndBadType;
                case OpRecall:
                    if (!write) { return EndBadType; }
                    foreach (uint code in new uint[] { OpSet, OpLimit, OpMode, OpTrack, OpEnable })
                    {
                        m_Values[code] = (string[])m_Values[code + PowerUp].Clone();
                    }
                    return EndOk;
                case OpEnterCal:
                    if (!write) { return EndBadType; }
                    string password = Environment.GetEnvironmentVariable(PasswordVariable);
                    if (string.IsNullOrEmpty(password) || (p.Data != password)) { return EndBadData; }
                    m_CalMode = true;
                    return EndOk;
                case OpExitCal:
                    if (!write) { return EndBadType; }
                    m_CalMode = false;
                    return EndOk;
                case OpFlags:
                    if (write) { return EndBadType; }
                    p.Data = Flags();
                    return EndOk;
            }
            if ((op == OpImon) || (op == OpPmon) || ((op >= OpFirstRaw) && (op <= OpFirstRaw + 3)))
            {
                if (write) { return EndBadType; }
                if ((chan < 1) || (chan > 2)) { return EndBadChannel; }
                p.Data = (op >= OpFirstRaw) ? Raw(op, chan) : Monitor(op, chan).ToString(CultureInfo.InvariantCulture);
                return EndOk;
            }
            string[] values;
            if (!m_Values.TryGetValue(op, out values)) { return EndNotImplemented; }
            if ((chan > 2) || (values[chan] == null)) { return EndBadChannel; }
            if (!write)
            {
                p.Data = values[chan];
                return EndOk;
            }
            return Write(op, chan, p.Data);
        }

        private uint Write(uint op, uint chan, string data)
        {
            double num = 0;
            uint code = op % PowerUp;
            if ((op >= OpFirstCal) && !m_CalMode)
            {
                return EndNotInCalMode;
            }
            if ((op == OpTrack) && m_CalMode)
            {
                // The operating profile's input configuration stays as it is in calibration mode.
                return EndUnsafe;
            }
            if ((op == 5) || (code == OpMode) || (code == OpTrack) || (code == OpEnable))
            {
                if ((data != "0") && (data != "1")) { return EndBadData; }
            }
            else if ((op != 6) && !double.TryParse(data, NumberStyles.Float, CultureInfo.InvariantCulture, out num))
            {
                return EndBadData;
            }
            if ((op == OpRpd) && !RpdAllowed(chan, num))
            {
                return EndUnsafe;
            }
            m_Values[op][chan] = data;
            if (code == OpMode)
            {
                // A feedback mode change zeroes that profile's setpoint.
                m_Values[op - 2][chan] = "0";
            }
            return EndOk;
        }

        // A constant-power setpoint of either profile may not exceed 1/Rpd.
        private bool RpdAllowed(uint chan, double rpd)
        {
            foreach (uint profile in new uint[] { 0, PowerUp })
            {
                if (IsOn(OpMode + profile, chan) && (Number(OpSet + profile, chan) > 1.0 / rpd * (1 + 1e-9)))
                {
                    return false;
                }
            }
            return true;
        }

        private bool IsOn(uint op, uint chan)
        {
            return m_Values[op][chan] == "1";
        }

        private double Number(uint op, uint chan)
        {
            return double.Parse(m_Values[op][chan], CultureInfo.InvariantCulture);
        }

        private bool OutputOn()
        {
            // The local enable switch and the interlock input are both on, so remote enable rules.
            return IsOn(OpEnable, 0);
        }

        private string Flags()
        {
            bool[] flags = new bool[] { OutputOn(), true, true, IsOn(OpEnable, 0), IsOn(OpMode, 1),
                IsOn(OpMode, 2), IsOn(OpTrack, 0), IsOn(5, 0), false, m_CalMode };
            string s = "";
            foreach (bool flag in flags)
            {
                s += flag ? "1" : "0";
            }
            return s;
        }

        private double Monitor(uint op, uint chan)
        {
            if (!OutputOn())
            {
                return 0.0;
            }
            bool cp = IsOn(OpMode, chan);
            double set = Number(OpSet, chan);
            if (op == OpImon)
            {
                return cp ? 0.0 : Math.Min(set, Number(OpLimit, chan));
            }
            return cp ? set : 0.0;
        }

        // Raw counts of the setpoint, limit, Imon and Pmon through the channel's slope and offset.
        private string Raw(uint op, uint chan)
        {
            uint slopeOp = OpFirstCal + 1 + 2 * (op - OpFirstRaw);
            double value;
            switch (op - OpFirstRaw)
            {
                case 0: value = Number(OpSet, chan); break;
                case 1: value = Number(OpLimit, chan); break;
                case 2: value = Monitor(OpImon, chan); break;
                default: value = Monitor(OpPmon, chan); break;
            }
            double counts = value * CountsPerAmp * Number(slopeOp, chan) + Number(slopeOp - 1, chan);
            return ((int)Math.Round(counts)).ToString();
        }
    }
}
