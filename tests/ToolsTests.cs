/*
 * Checks the conversion, rangefinder and reloading tools, each opened by one menu button. A field
 * is either filled through Type, which moves the focus so that its LostFocus handler converts at
 * once, or has its Text set before a calculate button is clicked. The expected values are the
 * texts the program writes, with its rounding.
 */
using System.Windows.Forms;
using Xunit;

namespace Wolf_Pocket.Tests
{
	public class ToolsTests
	{
		[Fact]
		public void EachUnitFieldConvertsIntoItsPairWhenLeft() {
			using (App app = new App()) {
				app.Click("opzioni");
				// Each row gives the field typed, its value, the paired field and what that must
				// show. Rows run in order on one screen, so each row overwrites the pair from the
				// row before. For example, 10 in grammi gives 154.3 in gran, and 154.3 in gran
				// gives back 10.00.
				string[,] cases = {
					{ "grammi", "10", "gran", "154.3" }, { "gran", "154.3", "grammi", "10.00" },
					{ "ms", "800", "fp", "2624.6" }, { "fp", "3280.8", "ms", "1000.0" },
					{ "cm", "2,54", "inch", "1.00" }, { "inch", "1", "cm", "2.5" },
					{ "metri", "100", "yar", "109.4" }, { "yar", "100", "metri", "91.4" },
					{ "celsius", "15", "fahre", "59.0" }, { "fahre", "212", "celsius", "100.0" },
					{ "joules", "9.804", "kgm", "1.0" }, { "kgm", "2", "joules", "19.6" },
					{ "joule", "1000", "ftlbs", "737.8" }, { "ftlbs", "100", "joule", "135.5" },
				};
				for (int i = 0; i < cases.GetLength(0); i++) {
					app.Type(cases[i, 0], cases[i, 1]);
					// The typed field keeps its own value, with any comma turned into a point.
					Assert.Equal(cases[i, 1].Replace(',', '.'), app.Text(cases[i, 0]));
					Assert.Equal(cases[i, 3], app.Text(cases[i, 2]));
				}
				Assert.Empty(app.Titles);
			}
		}

		[Fact]
		public void MillimetresAtADistanceTurnIntoMoaAndMilAndBack() {
			using (App app = new App()) {
				app.Click("opzioni");
				app.Click("button8");
				app.Get<TextBox>("mmconv").Text = "58,178";
				app.Get<TextBox>("distcalc").Text = "200";
				app.Click("button10");
				// 58.178 mm at 200 m is 1.00 MOA; 2 MOA then gives 116.4 mm, twice 58.178 rounded
				// to one decimal.
				Assert.Equal("1.00", app.Text("moaconv"));
				app.Get<TextBox>("moaconvbis").Text = "2";
				app.Click("button11");
				Assert.Equal("116.4", app.Text("mmconvbis"));
				app.Click("button9");
				app.Click("button7");
				app.Get<TextBox>("mmconv3").Text = "300";
				app.Get<TextBox>("distcalcbis").Text = "100";
				app.Click("button12");
				// 300 mm at 100 m is 3 mil, and 2 mil at 300 m is 600 mm.
				Assert.Equal("3.00", app.Text("milconv"));
				app.Get<TextBox>("milconvbis").Text = "2";
				app.Get<TextBox>("distcalcbis").Text = "300";
				app.Click("button13");
				Assert.Equal("600", app.Text("mmconv4"));
			}
		}

		[Fact]
		public void TheRangefinderGivesTheDistanceFromTheTargetSizeAndAngle() {
			using (App app = new App()) {
				app.Click("telemetr");
				app.Get<TextBox>("bersaglio").Text = "100";
				app.Get<TextBox>("ingmax").Text = "12";
				app.Get<TextBox>("ingreale").Text = "6";
				// With target 100, ingmax 12 and ingreale 6, an angle of 3.43775 gives 500 m.
				// Clicking checkbox4 then clears checkbox3 and the result, and with it an angle of
				// 2 gives 250 m.
				app.Click("checkbox3");
				app.Get<CheckBox>("checkbox3").Checked = true;
				app.Get<TextBox>("angolo").Text = "3.43775";
				app.Click("calcolatel");
				Assert.Equal(" 500 metri", app.Text("dist"));
				app.Click("checkbox4");
				Assert.False(app.Get<CheckBox>("checkbox3").Checked);
				Assert.Equal("", app.Text("dist"));
				app.Get<TextBox>("angolo").Text = "2";
				app.Click("calcolatel");
				Assert.Equal(" 250 metri", app.Text("dist"));
				// checkbox5 changes label101 to marks; half the first angle, 1.718875, again gives
				// 500 m.
				app.Click("checkbox5");
				Assert.Equal("Tacche NF :", app.Text("label101"));
				app.Get<CheckBox>("checkbox5").Checked = true;
				app.Get<TextBox>("angolo").Text = "1,718875";
				app.Click("calcolatel");
				Assert.Equal(" 500 metri", app.Text("dist"));
				Assert.Empty(app.Titles);
			}
		}

		[Fact]
		public void TheRangefinderAsksForWhatIsMissingOrImpossible() {
			using (App app = new App()) {
				app.Click("telemetr");
				app.Get<TextBox>("ingmax").Text = "12";
				app.Get<TextBox>("ingreale").Text = "12";
				app.Click("calcolatel");
				app.Get<TextBox>("bersaglio").Text = "50";
				app.Click("calcolatel");
				app.Get<TextBox>("ingreale").Text = "14";
				app.Get<TextBox>("angolo").Text = "1";
				app.Click("calcolatel");
				// Three boxes appear in order: no target size, no angle, then ingreale above
				// ingmax. After the last, ingreale is set back to 12 from ingmax and no distance
				// is shown.
				Assert.Equal(new[] { "Inserire valore Bersaglio in cm", "Valore angolo?", "Ingr.Reale maggiore di Ingr.Max ? Impossibile! " }, app.Texts);
				Assert.Equal("12", app.Text("ingreale"));
				Assert.Equal("", app.Text("dist"));
			}
		}

		[Fact]
		public void TheReloadingPredictionGivesTheNewVelocityAndPressure() {
			using (App app = new App()) {
				app.Click("ricarica");
				string[] fields = { "pallaref", "pallanew", "caricaref", "caricanew", "tempref", "tempnew", "caparef", "capanew", "v", "p" };
				string[] values = { "170", "170", "50", "51", "15", "25", "100", "100", "800", "3000" };
				for (int i = 0; i < fields.Length; i++)
					app.Get<TextBox>(fields[i]).Text = values[i];
				app.Click("button1");
				// Raising the charge from 50 to 51 and the temperature from 15 to 25 turns 800 and
				// 3000 into 829 and 3240.
				Assert.Equal("829", app.Text("vnew"));
				Assert.Equal("3240", app.Text("pnew"));
				Assert.Empty(app.Titles);
				// A charge of 56 is 12% over the reference 50, more than the 10% the box names,
				// and -20 is a large drop from 15. Each raises two boxes: a warning, then its
				// reason.
				app.Get<TextBox>("caricanew").Text = "56";
				app.Get<TextBox>("tempnew").Text = "-20";
				app.Click("button1");
				Assert.Equal(new[] { "Attenzione, previsione Inaffidabile!", "Incremento carica maggiore del 10%",
					"Attenzione, previsione inaffidabile!", "Decremento temperatura eccessivo" }, app.Texts);
			}
		}
	}
}
