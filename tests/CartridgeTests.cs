/*
 * Drives the cartridge screens through App, which restores the default cartridge files, works
 * controls by name and records every message box. Each test checks the visible form, the control
 * texts, the lines of Car1.txt or Car2.txt and the boxes shown. Defaults is what an untouched or
 * reset cartridge file holds. WriteCar2 must run after the App is built, because the App
 * constructor copies the default Car2.txt over it.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Wolf_Pocket.Tests
{
	public class CartridgeTests
	{
		private static string[] Defaults = App.Lines("defaults/Car1.txt");

		private static void WriteCar2() {
			// The clone leaves the shared Defaults untouched for the other tests; only the
			// calibre, the name and reticle index 0 differ from cartridge one.
			string[] car = (string[])Defaults.Clone();
			car[0] = "6.71";
			car[18] = "6.5x55";
			car[19] = "0";
			File.WriteAllLines(Path.Combine(App.Dir, "Car2.txt"), car);
		}

		[Fact]
		public void OpeningACartridgeFillsItsFieldsAndShowsTheSolution() {
			using (App app = new App()) {
				WriteCar2();
				// Choosing the second entry puts Car2.txt into label159: two spaces, the name,
				// then the text of reticle 0.
				app.Get<ComboBox>("combobox2").SelectedIndex = 1;
				Assert.True(app.Get<Label>("label159").Visible);
				Assert.Equal("  6.5x55 + Ret. Classico", app.Text("label159"));
				app.Click("apri");
				Assert.True(app.Get<Form>("balistica").Visible);
				Assert.Equal("6.5x55", app.Text("balistica"));
				Assert.Equal("6.71", app.Text("calibro"));
				Assert.Equal(0, app.Get<ComboBox>("combobox1").SelectedIndex);
				Assert.Equal("Reticolo Classico", app.Text("textbox1"));
				Assert.Equal(400, app.Get<NumericUpDown>("distanza").Value);
				Assert.Matches(@"^  -\d+\.\d cm$", app.Text("caduta"));
				Assert.Empty(app.Titles);
			}
		}

		[Fact]
		public void TheKeyOnApriOpensTheCartridgeWithoutCalculating() {
			using (App app = new App()) {
				WriteCar2();
				app.Get<ComboBox>("combobox2").SelectedIndex = 1;
				// OnKeyPress is protected, so reflection sends Enter to apri. The form opens and
				// the fields load, but unlike a click nothing is calculated, so caduta stays
				// empty.
				typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(app.Get<Button>("apri"), new object[] { new KeyPressEventArgs('\r') });
				Assert.True(app.Get<Form>("balistica").Visible);
				Assert.Equal("6.71", app.Text("calibro"));
				Assert.Equal("", app.Text("caduta"));
			}
		}

		[Fact]
		public void SavingWritesTheFieldsAndTheyReadBackTheSame() {
			using (App app = new App()) {
				app.Click("apri");
				app.Click("ritornainput");
				// Setting Text moves no focus, so no LostFocus runs; esciinput alone writes all 34
				// lines.
				app.Get<TextBox>("pesopalla").Text = "180";
				app.Get<TextBox>("commento").Text = "Prova";
				app.Click("esciinput");
				Assert.True(app.Get<Form>("cervopocket").Visible);
				string[] saved = App.Lines("Car1.txt");
				Assert.Equal(34, saved.Length);
				Assert.Equal("180", saved[1]);
				Assert.Equal("Prova", saved[18]);
				app.Show("datiinput");
				Assert.Equal("180", app.Text("pesopalla"));
				app.Click("esciinput");
				// Saving again after the read-back gives the same lines, so these fields read back
				// exactly as they were written.
				Assert.Equal(saved, App.Lines("Car1.txt"));
				Assert.Empty(app.Titles);
				// /dev/full stands for a full storage card: that save fails, the next one works
				string car = Path.Combine(App.Dir, "Car1.txt");
				File.Delete(car);
				Process.Start("ln", "-s /dev/full " + car).WaitForExit();
				// The write into the link fails with one error box; after the link is deleted, the
				// next save creates the file again with the same lines.
				app.Click("esciinput");
				File.Delete(car);
				app.Click("esciinput");
				Assert.StartsWith("An error occurred on sub _main_scrivi.", app.Texts.Single());
				Assert.Equal(saved, App.Lines("Car1.txt"));
			}
		}

		[Fact]
		public void AcceptingNormalisesAndSavesTheDataAndShowsTheZero() {
			using (App app = new App()) {
				app.Click("apri");
				app.Click("ritornainput");
				app.Get<TextBox>("pesopalla").Text = "170,5";
				app.Get<TextBox>("zero").Text = "200";
				app.Click("accettadati");
				Assert.Equal(new[] { "Azzeramento\r\n a 200 metri" }, app.Texts);
				// The comma typed in pesopalla is stored as a point.
				Assert.Equal("170.5", App.Lines("Car1.txt")[1]);
				Assert.Equal("200", App.Lines("Car1.txt")[6]);
				Assert.True(app.Get<Form>("balistica").Visible);
				Assert.Equal("NForce NP-R2", app.Text("balistica"));
				Assert.Equal("", app.Text("caduta"));
			}
		}

		[Fact]
		public void AcceptingRefusesAnUnknownBallisticCoefficient() {
			using (App app = new App()) {
				app.Show("datiinput");
				app.Get<TextBox>("coeffbal").Text = " ???";
				app.Get<TextBox>("pesopalla").Text = "190";
				app.Click("accettadati");
				Assert.Equal(new[] { "Digitare valore Coeff. Balistico !" }, app.Texts);
				// The refusal comes before any write, so the file still equals the defaults and
				// balistica stays hidden.
				Assert.Equal(Defaults, App.Lines("Car1.txt"));
				Assert.False(app.Get<Form>("balistica").Visible);
			}
		}

		[Fact]
		public void ResetPutsCartridgeOneBackToTheDefaults() {
			using (App app = new App()) {
				app.Show("datiinput");
				app.Get<TextBox>("calibro").Text = "6.17";
				app.Click("esciinput");
				Assert.NotEqual(Defaults, App.Lines("Car1.txt"));
				app.Show("datiinput");
				app.Click("reset");
				Assert.Equal(Defaults, App.Lines("Car1.txt"));
				Assert.Equal("7.21", app.Text("calibro"));
				Assert.Equal("7x65R Vulkan", app.Text("commento"));
			}
		}

		[Fact]
		public void ACartridgeFileShorterThan34LinesIsAnError() {
			using (App app = new App()) {
				// Ten lines make the read in leggi fail, and calibro keeps the value loaded when
				// the App was built.
				File.WriteAllLines(Path.Combine(App.Dir, "Car1.txt"), Defaults.Take(10));
				app.Show("datiinput");
				Assert.Equal(new[] { "Basic4ppc" }, app.Titles);
				Assert.StartsWith("An error occurred on sub _main_leggi.", app.Texts[0]);
				Assert.Equal("7.21", app.Text("calibro"));
			}
		}
	}
}
