using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Wolf_Pocket.Tests
{
	public class BallisticsTests
	{
		private static double Number(string text) {
			// The shown values are padded and carry a unit, e.g. "      -4.5 cm" gives -4.5.
			return double.Parse(text.Trim().Split(' ')[0], CultureInfo.InvariantCulture);
		}

		private static App Solution(int distance) {
			App app = new App();
			app.Click("apri");
			app.Get<NumericUpDown>("distanza").Value = distance;
			app.Click("calcola");
			return app;
		}

		[Fact]
		public void TheSolutionIsZeroAtTheZeroDistanceAndBelowFurtherOut() {
			// 175 m is the zero of the default cartridge, so the drop there stays within half a
			// centimetre.
			using (App app = Solution(175)) {
				Assert.InRange(Number(app.Text("caduta")), -0.5, 0.5);
				app.Get<NumericUpDown>("distanza").Value = 300;
				app.Click("calcola");
				Assert.EndsWith(" cm", app.Text("caduta"));
				Assert.InRange(Number(app.Text("caduta")), -60, -20);
				Assert.EndsWith(" Click", app.Text("tacche"));
				// The clicks are the drop over 1.4544 (0.4848 * 3), e.g. -36 cm gives 24.8 clicks,
				// compared to one decimal.
				Assert.Equal(-Number(app.Text("caduta")) / (0.4848 * 3), Number(app.Text("tacche")), 1);
				app.Get<CheckBox>("checkbox1").Checked = true;
				app.Click("calcola");
				Assert.EndsWith(" MOA", app.Text("caduta"));
				Assert.EndsWith(" Tacche", app.Text("tacche"));
				// The distance of the last solution is saved as the twelfth line of the cartridge.
				Assert.Equal("300", App.Lines("Car1.txt")[11]);
				Assert.Empty(app.Titles);
			}
		}

		[Fact]
		public void AtDistanceZeroTheDropIsTheSightHeightAndTheDistanceTurnsRed() {
			using (App app = Solution(0)) {
				Assert.Equal("      -4.5 cm", app.Text("caduta"));
				Assert.Equal("        n.d. ", app.Text("tacche"));
				// Colours are compared by ARGB because Color equality also compares how the colour
				// was made, and a known colour differs from FromArgb.
				Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), app.Get<Control>("distanza").BackColor.ToArgb());
			}
		}

		[Fact]
		public void ASiteAngleRaisesTheImpactAndColoursTheScreen() {
			using (App app = Solution(400)) {
				double level = Number(app.Text("caduta"));
				app.Get<NumericUpDown>("angsito").Value = 30;
				app.Click("calcola");
				Assert.True(Number(app.Text("caduta")) > level + 5);
				Assert.Equal(Color.FromArgb(128, 64, 64), app.Get<Form>("balistica").BackColor);
			}
		}

		[Fact]
		public void ARealMagnificationAboveTheMaximumIsRefused() {
			using (App app = Solution(300)) {
				string before = app.Text("caduta");
				// Leaving the field runs its check, which marks a value above the maximum in red.
				app.Type("ingrreale", "20");
				Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), app.Get<Control>("ingrreale").ForeColor.ToArgb());
				app.Get<NumericUpDown>("distanza").Value = 400;
				app.Click("calcola");
				// The calculation is refused with this one box, and the drop shown before stays.
				Assert.Equal(new[] { "Errore!\r\nIngr. Reale > Ingr. Max " }, app.Texts);
				Assert.Equal(before, app.Text("caduta"));
			}
		}

		[Fact]
		public void OtherValuesAndTheGeeThatBecomesTheNewZero() {
			using (App app = Solution(300)) {
				app.Click("altri");
				Assert.True(app.Get<Form>("altrivalori").Visible);
				Assert.InRange(Number(app.Text("vento")), 10, 60);
				Assert.InRange(Number(app.Text("energia")), 1000, 2500);
				Assert.InRange(Number(app.Text("velimp")), 550, 750);
				Assert.InRange(Number(app.Text("tempovolo")), 0.35, 0.5);
				Assert.True(Number(app.Text("truedrop")) > 0);
				Assert.Equal(0, Number(app.Text("scartosito")));
				app.Get<TextBox>("hmaxgee").Text = "5";
				// The Yes answers the box after the GEE, which offers it as the new zero.
				app.Answers.Enqueue(DialogResult.Yes);
				app.Click("calcgee");
				Assert.Equal("Dens.Sezionale = 0.301", app.Titles[0]);
				Assert.Matches(@"^ GEE = \d+ m         Dens\.Sez\. = 0\.301$", app.Text("valgee"));
				// Substring(7) skips " GEE = " to reach the number.
				double gee = Number(app.Text("valgee").Substring(7));
				Assert.InRange(gee, 150, 300);
				Assert.True(app.Get<Form>("datiinput").Visible);
				Assert.Equal(gee.ToString(CultureInfo.InvariantCulture), app.Text("zero"));
				app.Click("accettadati");
				// The first box is the one titled with the sectional density; accepting shows the
				// second.
				Assert.Equal("Nuovo Azzeramento\r\n    a " + gee + " metri", app.Texts[1]);
				Assert.Equal(gee.ToString(CultureInfo.InvariantCulture), App.Lines("Car1.txt")[6]);
			}
		}

		[Fact]
		public void OtherValuesWantASolutionAndTheGeeALevelShot() {
			using (App app = new App()) {
				app.Show("datiinput");
				app.Click("accettadati");
				app.Click("altri");
				// The first box comes from accepting the data, so the refusal of Altri is the
				// second.
				Assert.Equal("Prima devi cliccare\r\n    < Calcola >", app.Texts[1]);
				Assert.False(app.Get<Form>("altrivalori").Visible);
				app.Get<NumericUpDown>("angsito").Value = 10;
				app.Click("calcola");
				app.Click("altri");
				app.Get<TextBox>("hmaxgee").Text = "5";
				app.Click("calcgee");
				Assert.Equal("Calcolo possibile solo con\r\nAngolo di Sito = 0", app.Texts[2]);
				Assert.Equal("Hmax GEE? poi Cliccare <Calcola GEE>", app.Text("valgee"));
				// With the GEE field emptied, the refusal asks for a solution first.
				app.Get<TextBox>("valgee").Text = "";
				app.Click("calcgee");
				Assert.Equal("Prima devi cliccare\r\n    < Calcola >", app.Texts.Last());
				Assert.Equal(4, app.Texts.Count);
			}
		}

		[Fact]
		public void TheTablesListTheSolutionFromDminToDmaxByDelta() {
			using (App app = Solution(400)) {
				double drop = Number(app.Text("caduta"));
				app.Click("creatab");
				Assert.True(app.Get<Form>("tabbal").Visible);
				DataTable tab = app.Get<CEnhancedTable>("tab").dataTable;
				// The default table runs from 200 to 500 m by 20: (500 - 200) / 20 + 1 = 16 rows.
				Assert.Equal(16, tab.Rows.Count);
				Assert.Equal("200, 200", tab.Rows[0][0]);
				Assert.Equal("500, 500", tab.Rows[15][0]);
				// Row 10 is 200 + 10 * 20 = 400 m, the distance of the solution.
				Assert.Equal(drop, Number((string)tab.Rows[10][1]), 1);
				app.Click("tabellaltri");
				Assert.Empty(app.Titles);
				Assert.True(app.Get<Form>("tabbalbis").Visible);
				DataTable tabbis = app.Get<CEnhancedTable>("tabbis").dataTable;
				// The first row holds the units; the 16 distances follow from row 1.
				Assert.Equal(new object[] { "   [metri]", "     [cm]", "  [joule]", "    [m/s]" }, tabbis.Rows[0].ItemArray);
				Assert.Equal(Enumerable.Range(0, 16).Select(i => "    " + (200 + 20 * i)), tabbis.Rows.Cast<DataRow>().Skip(1).Select(row => (string)row[0]));
				Assert.True(Number((string)tabbis.Rows[16][3]) < Number((string)tabbis.Rows[1][3]));
				Assert.Equal(" Vel.Vento = 4.5 m/s", app.Text("nota"));
				app.Click("calcolatabbis");
				// Calculating again rebuilds the second table rather than adding to it.
				Assert.Equal(17, tabbis.Rows.Count);
				app.Click("ritorna3");
				app.Click("creatab");
				app.Click("checkbox8");
				Assert.Equal(17, tabbis.Rows.Count);
				app.Get<CheckBox>("checkbox8").Checked = true;
				app.Click("calctab");
				Assert.Equal(16, tab.Rows.Count);
				// With checkbox8 checked, calctab adds a row of units and the 16 rows to the
				// second table: 17 + 1 + 16.
				Assert.Equal(17 + 1 + 16, tabbis.Rows.Count);
				Assert.Empty(app.Titles);
			}
		}

		[Fact]
		public void TheTableWarnsOfItsLimits() {
			using (App app = Solution(400)) {
				app.Click("creatab");
				DataTable tab = app.Get<CEnhancedTable>("tab").dataTable;
				app.Get<NumericUpDown>("distmin").Value = 5;
				app.Get<NumericUpDown>("distmax").Value = 100;
				app.Click("calctab");
				Assert.Equal("Dmin deve essere > 10 metri", app.Texts.Last());
				// The warning on Dmin does not stop the table: it still holds 10 rows.
				Assert.Equal(10, tab.Rows.Count);
				app.Get<NumericUpDown>("distmin").Value = 200;
				app.Click("calctab");
				Assert.Equal("Errore: DistMin > DistMax !!", app.Texts.Last());
				app.Get<NumericUpDown>("delta").Value = 0;
				app.Click("calctab");
				Assert.Equal("Il valore Delta deve essere maggiore di zero", app.Texts.Last());
				Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), app.Get<Control>("delta").BackColor.ToArgb());
				app.Get<NumericUpDown>("distmin").Value = 10;
				app.Get<NumericUpDown>("distmax").Value = 1000;
				app.Get<NumericUpDown>("delta").Value = 1;
				app.Click("calctab");
				// 10 to 1000 m by 1 would give 991 rows, so the table is refused and left empty.
				Assert.Equal("Diminuire D_Max o aumentare Delta", app.Texts.Last());
				Assert.Equal(0, tab.Rows.Count);
				// One box for each refused calculation.
				Assert.Equal(4, app.Texts.Count);
			}
		}

		[Fact]
		public void TheBallisticCoefficientComesBackFromTwoVelocities() {
			using (App app = Solution(300)) {
				app.Click("altri");
				int velocity = (int)Number(app.Text("velimp"));
				app.Click("ritornaaltri");
				app.Click("ritornainput");
				app.Click("apricb");
				Assert.True(app.Get<Form>("calcolocb").Visible);
				app.Get<NumericUpDown>("vel1").Value = 805;
				// Going from 805 m/s to the velocity computed at 300 m, the coefficient should
				// come back close to the cartridge's own.
				app.Get<NumericUpDown>("vel2").Value = velocity;
				app.Get<NumericUpDown>("dist12").Value = 300;
				app.Click("calccb");
				Assert.InRange(Number(app.Text("kbal")), 0.325, 0.345);
				app.Click("cbsi");
				Assert.True(app.Get<Form>("datiinput").Visible);
				Assert.Equal(app.Text("kbal"), app.Text("coeffbal"));
				// The only box is the notice shown before the calculation.
				Assert.Equal(new[] { "Il calcolo del C.B. può richiedere alcuni secondi\r\n\r\nPremere OK e attendere...." }, app.Texts);
				app.Click("apricb");
				app.Get<NumericUpDown>("vel2").Value = 440;
				app.Click("calccb");
				Assert.Equal("0.207", app.Text("kbal"));
			}
		}

		[Fact]
		public void TheBallisticCoefficientIsRefusedOutsideStandardAirOrWithTheSecondVelocityNotBelowTheFirst() {
			using (App app = Solution(300)) {
				// An altitude other than 0 is not standard air, which the coefficient needs.
				app.Get<NumericUpDown>("quota").Value = 500;
				app.Click("ritornainput");
				app.Click("apricb");
				app.Click("calccb");
				Assert.StartsWith("Errore:\r\n\r\nIl C.B. deve essere calcolato con Aria Standard", app.Texts.Single());
				Assert.True(app.Get<Form>("balistica").Visible);
				Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), app.Get<Control>("quota").BackColor.ToArgb());
				Assert.Equal(" ", app.Text("kbal"));
				app.Get<NumericUpDown>("quota").Value = 0;
				app.Click("ritornainput");
				app.Click("apricb");
				app.Get<NumericUpDown>("vel1").Value = 800;
				app.Get<NumericUpDown>("vel2").Value = 850;
				app.Click("calccb");
				Assert.Equal("Errore:\r\n\r\nLa Velocità 2 deve essere < della Velocità 1", app.Texts.Last());
				Assert.Equal(" Errore", app.Text("kbal"));
			}
		}
	}
}
