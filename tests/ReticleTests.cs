/*
 * Tests the scope screen and the reticle-marks screen. Scope opens balistica, goes back to the
 * input screen and opens the scope form; the caller disposes the App it returns. combobox1 picks
 * the reticle. A standard index fills the mark fields from the program. Index 6 leads to the marks
 * screen, where each mark is typed in millimetres and turned into MOA and distances. Leaving these
 * screens writes the reticle values and the index into Car1.txt.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Wolf_Pocket.Tests
{
	public class ReticleTests
	{
		private static App Scope() {
			App app = new App();
			app.Click("apri");
			app.Click("ritornainput");
			app.Click("vaiscope");
			return app;
		}

		[Fact]
		public void AReticleGivesItsMarksInMillimetresAndMoa() {
			using (App app = Scope()) {
				Assert.True(app.Get<Form>("scope").Visible);
				Assert.False(app.Get<Control>("offset").Visible);
				// Reticle 2 has marks 50 mm apart, at 1.72 MOA each.
				app.Get<ComboBox>("combobox1").SelectedIndex = 2;
				Assert.Equal("50", app.Text("mmtacca"));
				Assert.Equal("1.72", app.Text("moatacca"));
				Assert.Equal(new[] { "50", "100", "150", "200", "250", "300" }, new[] { "mm1", "mm2", "mm3", "mm4", "mm5", "mm6" }.Select(app.Text));
				Assert.True(app.Get<CheckBox>("checkbox7").Checked);
				// Type moves the focus away, so LostFocus turns the comma into a point.
				app.Type("ingrmax", "12,5");
				Assert.Equal("12.5", app.Text("ingrmax"));
				app.Click("accettascope");
				Assert.True(app.Get<Form>("datiinput").Visible);
				Assert.Equal("12.5", app.Text("ingrreale"));
				string[] saved = App.Lines("Car1.txt");
				Assert.Equal(new[] { "12.5", "50", "1.72" }, saved.Skip(7).Take(3));
				Assert.Equal("2", saved[19]);
				Assert.Empty(app.Titles);
			}
		}

		[Fact]
		public void ACustomReticleOpensTheMarksScreen() {
			using (App app = Scope()) {
				app.Get<ComboBox>("combobox1").SelectedIndex = 6;
				Assert.True(app.Get<Control>("label89").Visible);
				Assert.Equal(6, app.Get<NumericUpDown>("numtacche").Value);
				app.Click("accettascope");
				Assert.True(app.Get<Form>("calctacche").Visible);
				Assert.Equal("Ret. Specif.", app.Text("calctacche"));
				Assert.StartsWith("Le celle grigie devono SEMPRE contenere un valore numerico!", app.Texts.Single());
			}
		}

		[Fact]
		public void TheDistanceOfEachMarkOfACustomReticle() {
			using (App app = Scope()) {
				app.Get<ComboBox>("combobox1").SelectedIndex = 6;
				app.Click("accettascope");
				// With three marks, mm4 is disabled and the unused mm6 shows 0.
				app.Get<NumericUpDown>("numtacche").Value = 3;
				Assert.False(app.Get<Control>("mm4").Enabled);
				Assert.Equal("0", app.Text("mm6"));
				app.Type("mm1", "29,089");
				app.Type("mm2", "58.178");
				app.Type("mm3", "116.356");
				// a fourth mark of 100 MOA, which no distance up to 1000 m reaches
				app.Get<NumericUpDown>("numtacche").Value = 4;
				app.Type("mm4", "2908.9");
				app.Click("calcolamoa");
				// Here each MOA value is the millimetres divided by 29.089: 116.356 / 29.089 = 4,
				// and 2908.9 / 29.089 = 100.
				Assert.Equal(new[] { "1", "2", "4", "100" }, new[] { "moa1", "moa2", "moa3", "moa4" }.Select(app.Text));
				Assert.False(app.Get<CheckBox>("checkbox7").Checked);
				app.Click("calcoladist");
				int[] distances = new[] { "d1", "d2", "d3" }.Select(d => int.Parse(app.Text(d))).ToArray();
				Assert.InRange(distances[0], 200, 300);
				Assert.True(distances[0] < distances[1] && distances[1] < distances[2]);
				Assert.Equal(new[] { "n.d.", "n.d.", "n.d." }, new[] { "d4", "d5", "d6" }.Select(app.Text));
				Assert.False(File.Exists(Path.Combine(App.Dir, "Tacca1.txt")));
				app.Click("escisecondo");
				Assert.True(app.Get<Form>("tabbal").Visible);
				Assert.Equal("ORA PREMERE CALCOLA\r\n(per aggiornare i risultati)", app.Texts.Last());
				Assert.Equal("6", App.Lines("Car1.txt")[19]);
				app.Click("escitab");
				app.Click("escibalistica");
				app.Click("apri");
				// Reopening the cartridge fills d1 to d3 with 399 and d4 with n.d. No further box
				// appears: only this test's two were recorded.
				Assert.Equal(new[] { "399", "399", "399", "n.d." }, new[] { "d1", "d2", "d3", "d4" }.Select(app.Text));
				Assert.Equal(2, app.Texts.Count);
			}
		}

		[Fact]
		public void TheMarksScreenOpensFromTheTableForTheReticleInUse() {
			using (App app = new App()) {
				// Reached from the table, the marks screen takes the cartridge's reticle, whose
				// first mark is 2 MOA. escisecondo refuses until the distances are calculated, and
				// with reticle 0, calcdisttacche reports that there is none.
				app.Click("apri");
				app.Click("creatab");
				app.Click("calcdisttacche");
				Assert.True(app.Get<Form>("calctacche").Visible);
				Assert.Equal("NForce - NP-R2", app.Text("calctacche"));
				Assert.Equal("2", app.Text("moa1"));
				app.Click("escisecondo");
				Assert.Equal("Prima devi calcolare le Distanze", app.Texts.Single());
				app.Show("tabbal");
				app.Get<ComboBox>("combobox1").SelectedIndex = 0;
				app.Click("calcdisttacche");
				Assert.Equal("Nessun reticolo!", app.Texts.Last());
			}
		}
	}
}
