// Stand-in for the maker's device library Wavelength.IO and the FL593 unit behind it: what the
// unit says of itself when it is opened.
namespace Wavelength.IO
{
    /// <summary>Identity of the opened unit.</summary>
    public class DeviceInfo
    {
        public string Description = "";
        public string SerialNumber = "";
        public string ModelNumber = "";
        public string FirmwareVersion = "";
        public string[] ChannelNames = new string[] { "", "" };
    }
}
