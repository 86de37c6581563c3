/*
 * Tests how the program starts, without App's menu steps, and how it ends. With no Pwd.txt or a
 * wrong one, a registration box shows the device code and no form becomes the main form. Esci
 * disposes the forms and empties the control table. The instructions button fails with an error
 * box.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Wolf_Pocket.Tests
{
	public class StartTests
	{
		/// <summary>
		/// The first six hex digits of /etc/machine-id read as a number; for example, "00ff10"
		/// gives 65296. The box shows it between two pairs of carriage returns.
		/// </summary>
		private static readonly int Code = Convert.ToInt32(File.ReadAllText("/etc/machine-id").Substring(0, 6), 16);

		[Fact]
		public void WithoutPwdTheStartAsksForRegistrationWithTheDeviceCode() {
			using (App app = new App(null, false)) {
				Assert.Equal(new[] { "Car1.txt ??" }, app.Titles);
				Assert.Contains("\r\r" + Code + "\r\r", app.Texts[0]);
				Assert.Null(app.Program.mainForm);
			}
		}

		[Fact]
		public void AWrongPwdIsRefusedWithTheSameCode() {
			using (App app = new App("12345", false)) {
				Assert.Equal(new[] { "Registrazione" }, app.Titles);
				Assert.Contains("\r\r" + Code + "\r\r", app.Texts[0]);
				Assert.Null(app.Program.mainForm);
			}
		}

		[Fact]
		public void EsciClosesTheMainFormAndEndsTheProgram() {
			using (App app = new App()) {
				Form menu = app.Program.mainForm;
				app.Click("apri");
				app.Click("escibalistica");
				app.Click("off");
				Assert.True(app.Program.quitFlag);
				Assert.True(menu.IsDisposed);
				Assert.True(app.Get<Form>("balistica").IsDisposed);
				Assert.Empty(app.Program.htControls);
				Assert.Empty(app.Titles);
			}
		}

		[Fact]
		public void TheInstructionsNeedTheDeviceWordProcessor() {
			using (App app = new App()) {
				app.Show("datiinput");
				app.Click("help");
				app.Click("istruz");
				Assert.StartsWith("An error occurred on sub _main_istruz_click.", app.Texts.Single());
				Assert.True(app.Get<Form>("istruzioni").Visible);
			}
		}
	}
}
