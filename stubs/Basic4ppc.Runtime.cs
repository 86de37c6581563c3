// Stand-in for the Basic4ppc runtime (namespace Dbasic), which no registry serves:
// only the members that the program's subs call, written from those calls.
namespace Dbasic
{
	using System;
	using System.Collections;
	using System.Diagnostics;
	using System.IO;
	using System.Reflection;
	using System.Text;

	public interface IStream
	{
		void Close();
	}

	public class CStreamReader : StreamReader, IStream
	{
		public CStreamReader(string path, Encoding encoding) : base(path, encoding) {
		}
	}

	public class CStreamWriter : StreamWriter, IStream
	{
		public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding) {
		}
	}

	// The name-to-object table of the controls (b4p.htControls).
	public class CHtControls : Hashtable
	{
	}

	public interface IEnhancedControl
	{
		void AddRunTimeEvent(string eventName, string subName);
	}

	public class CEnhancedObject
	{
		// The object-to-name table of the controls and objects.
		public Hashtable htShemotAzamim = new Hashtable();
		private b4p b4p;

		public CEnhancedObject(b4p b4p) {
			this.b4p = b4p;
		}

		// Hooks the event named eventName of control to the sub subName of htSubs.
		public void AddRunTimeEvent(object control, string name, string eventName, string subName) {
			EventInfo ev = control.GetType().GetEvent(eventName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			b4p.del0 sub = (b4p.del0)b4p.htSubs["_" + subName.ToLower()];
			ev.AddEventHandler(control, new EventHandler(delegate { sub(); }));
		}
	}

	public class Other
	{
		public Other(b4p b4p) {
		}

		// "Scrivi", "main" -> "main_Scrivi": the subs find "_main_scrivi" in htSubs.
		public static string FixRuntimeControlName(string name, string module) {
			return module + "_" + name;
		}

		public void Shell(string file, string args) {
			ProcessStartInfo info = new ProcessStartInfo(file, args);
			info.UseShellExecute = false;
			Process.Start(info);
		}
	}

	// Basic4ppc's power operator: x * new DDouble(y) is x to the power y.
	public struct DDouble
	{
		private double exponent;

		public DDouble(double exponent) {
			this.exponent = exponent;
		}

		public static double operator *(double x, DDouble y) {
			return Math.Pow(x, y.exponent);
		}
	}
}
