// Stand-in for Basic4ppc's Hardware library, which reads the Pocket PC's own id: this machine's
// id, from /etc/machine-id, stands for the device's.
namespace System
{
	using System.IO;

	public class Hardware
	{
		// The device id as hex digits.
		public string GetDeviceID() {
			return File.ReadAllText("/etc/machine-id").Trim();
		}
	}
}
