using Wavelength.IO;

namespace FL593
{
	/// <summary>Event raised when the communications generates an IO error.</summary>
	public delegate void IoErrorEvent(Packet Pkt, System.IO.IOException Err);
}
