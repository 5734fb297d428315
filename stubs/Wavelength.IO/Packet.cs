// Stand-in for the maker's device library Wavelength.IO and the FL593 unit behind it: the packet
// that carries one operation to the unit and its answer back.
namespace Wavelength.IO
{
    /// <summary>One operation for the unit; Query answers in Data and EndCode.</summary>
    public class Packet
    {
        /// <summary>The operation types the program sends.</summary>
        public enum OpTypeEnum : uint
        {
            Read = 1,
            Write = 2
        }

        public uint DevType;
        public uint Channel;
        public uint OpCode;
        public uint EndCode;
        public OpTypeEnum OpType;
        public string Data;
    }
}
