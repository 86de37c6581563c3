using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wolf_Pocket.Tests
{
	// Starts the program as it starts, answers its message boxes (recording their titles and texts)
	// and reaches its private fields.
	public sealed class App : IDisposable
	{
		/// <summary>
		/// The program reads and writes its cartridge files in the folder of its own assembly, so
		/// the tests prepare and check them there.
		/// </summary>
		public static readonly string Dir = Path.GetDirectoryName(new Uri(typeof(b4p).Assembly.CodeBase).LocalPath);
		public readonly List<string> Titles = new List<string>();
		public readonly List<string> Texts = new List<string>();
		// The answers to the next boxes; OK or Yes once they run out.
		public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
		public readonly b4p Program;
		private readonly Timer timer = new Timer();

		public App(string pwd = null, bool menu = true) {
			// Every run starts from the default cartridges, overwriting whatever an earlier test
			// saved.
			foreach (string name in new[] { "Car1.txt", "Car2.txt", "Car3.txt" })
				File.Copy(Path.Combine(Dir, "defaults", name), Path.Combine(Dir, name), true);
			// A password file left by an earlier test would change the start, so it is removed and
			// written again only when pwd is given.
			File.Delete(Path.Combine(Dir, "Pwd.txt"));
			if (pwd != null)
				File.WriteAllText(Path.Combine(Dir, "Pwd.txt"), pwd + "\n");
			// Message boxes are modal and block the test's thread, so they are answered from timer
			// ticks, which run inside the box's own message loop.
			timer.Interval = 20;
			timer.Tick += delegate { Answer(); };
			timer.Start();
			// The timer must be running before the program is built, since boxes can appear during
			// its start.
			Program = new b4p(new string[0]);
			// Behind the check: the menu, with the cartridge loaded (Leggi) as the registered start loads it.
			if (menu) {
				Show("cervopocket");
				Show("datiinput");
				Show("cervopocket");
				// Boxes shown while setting up are dropped, so each test sees only its own.
				Titles.Clear();
				Texts.Clear();
			}
		}

		private void Answer() {
			foreach (Form box in Application.OpenForms.Cast<Form>().ToList()) {
				// The box is found by its type name and its text is read from its private field
				// msgbox_text, as the Windows Forms in use keeps them.
				if (!box.GetType().Name.EndsWith("MessageBoxForm") || !box.Visible)
					continue;
				Titles.Add(box.Text);
				Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
				DialogResult answer = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
				// A question ending in "Continue?" takes Yes rather than OK, so the default answer
				// accepts it; a queued answer is used as it is.
				box.DialogResult = answer == DialogResult.OK && Texts.Last().EndsWith("Continue?") ? DialogResult.Yes : answer;
			}
		}

		public T Get<T>(string name) {
			// Fields of module main carry the prefix "__main_"; names starting with "var__" are
			// taken as they stand.
			return (T)typeof(b4p).GetField(name.StartsWith("var__") ? name : "__main_" + name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Program);
		}

		public string Text(string name) {
			return Get<Control>(name).Text;
		}

		public void Show(string form) {
			Get<CEnhancedForm>(form).show();
		}

		// A button's PerformClick, or the Click that a check box raises when it is clicked.
		public void Click(string name) {
			Control control = Get<Control>(name);
			if (control is Button)
				((Button)control).PerformClick();
			else
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		// Types into a field and moves the focus on, so that the field's LostFocus runs.
		public void Type(string name, string text) {
			Control field = Get<Control>(name);
			field.Text = text;
			field.Focus();
			// Moving the focus on raises the field's LostFocus; DoEvents lets it run before the
			// test reads the result.
			field.FindForm().SelectNextControl(field, true, true, true, true);
			Application.DoEvents();
		}

		public static string[] Lines(string name) {
			return File.ReadAllLines(Path.Combine(Dir, name));
		}

		public void Dispose() {
			timer.Stop();
			Program.CloseProgram();
			File.Delete(Path.Combine(Dir, "Pwd.txt"));
		}
	}
}
