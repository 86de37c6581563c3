/*
 * Checks how the screens lead to one another, and what the notes screen asks for. The walk hides
 * each target form before clicking its button, so Visible is true only if that click showed it; a
 * failure names the button. Some buttons come up more than once because the walk returns to the
 * same screens.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Wolf_Pocket.Tests
{
	public class ScreensTests
	{
		[Fact]
		public void EachReturnExitAndHelpButtonShowsItsScreen() {
			string[,] steps = {
				{ "opzioni", "conversioni" }, { "helpconv", "helpconver" }, { "ritorna2", "conversioni" },
				{ "button8", "convmmamoa" }, { "button9", "conversioni" }, { "button7", "convmmamil" },
				{ "button14", "conversioni" }, { "ritorna1", "cervopocket" },
				{ "telemetr", "telemetro" }, { "helptelem", "helptelemetro" }, { "ritornatelem", "telemetro" }, { "button3", "cervopocket" },
				{ "ricarica", "vihtavuori" }, { "button2", "helpvihta" }, { "ritornawiht", "vihtavuori" }, { "ritorna0", "cervopocket" },
				{ "apri", "balistica" }, { "ritornainput", "datiinput" }, { "help", "istruzioni" }, { "ritornahelp", "datiinput" },
				{ "vaiscope", "scope" }, { "helpbr", "helpswabr" }, { "button6", "scope" }, { "button4", "helpscope" },
				{ "button5", "scope" }, { "accettascope", "datiinput" }, { "apricb", "calcolocb" }, { "cbno", "datiinput" },
				{ "helpcalibro", "note" }, { "ritornanote", "datiinput" }, { "esciinput", "cervopocket" },
				{ "apri", "balistica" }, { "altri", "altrivalori" }, { "ritornaaltri", "balistica" }, { "creatab", "tabbal" },
				{ "tabellaltri", "tabbalbis" }, { "ritorna3", "balistica" }, { "escicorr", "cervopocket" },
				{ "apri", "balistica" }, { "creatab", "tabbal" }, { "escitab", "balistica" }, { "escibalistica", "cervopocket" },
			};
			using (App app = new App()) {
				// These values are set before the walk so that no button on the way stops on a
				// missing value. For example, ritornanote needs cal and nomecarica.
				app.Get<NumericUpDown>("distminbis").Value = 100;
				app.Get<NumericUpDown>("distmaxbis").Value = 200;
				app.Get<NumericUpDown>("deltabis").Value = 100;
				app.Get<TextBox>("grammi").Text = "10";
				app.Get<TextBox>("cal").Text = "6,5";
				app.Get<TextBox>("nomecarica").Text = "Prova";
				for (int i = 0; i < steps.GetLength(0); i++) {
					app.Get<Form>(steps[i, 1]).Hide();
					app.Click(steps[i, 0]);
					Assert.True(app.Get<Form>(steps[i, 1]).Visible, steps[i, 0]);
				}
				// The notes values, typed as 6,5 and Prova, reach balistica through ritornacorr;
				// the whole walk raised only two boxes.
				app.Click("apri");
				app.Click("ritornacorr");
				Assert.True(app.Get<Form>("balistica").Visible);
				Assert.Equal("6.5", app.Text("calibro"));
				Assert.Equal("Prova", app.Text("commento"));
				Assert.Equal(2, app.Texts.Count);
				Assert.StartsWith("Pro-memoria, a 100 metri:", app.Texts[0]);
				Assert.StartsWith("Inserire il calibro\r\nEFFETTIVO in mm", app.Texts[1]);
			}
		}

		[Fact]
		public void TheNotesWantADiameterAndAName() {
			using (App app = new App()) {
				app.Show("datiinput");
				app.Click("helpcalibro");
				app.Click("ritornanote");
				app.Get<TextBox>("cal").Text = "6.5";
				app.Click("ritornanote");
				// Skip(1) leaves out the box raised before the first ritornanote. With cal empty
				// the diameter is asked for; with cal set the name is. calibro keeps its value.
				Assert.Equal(new[] { "Devi inserire un valore per il Diametro Palla", "Devi inserire un testo per il Nome" }, app.Texts.Skip(1));
				Assert.Equal("7.21", app.Text("calibro"));
			}
		}
	}
}
