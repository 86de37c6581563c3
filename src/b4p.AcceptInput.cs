/*
 * Click handlers for a ballistics form: one checks and normalises the typed inputs, one returns
 * from the extra-values view, and one fills that view with converted results. Each handler runs a
 * "Scrivi" or "Leggi" routine, looked up by name in htSubs, then shows a view with show() and
 * moves focus. Accepting input clears the caduta and tacche fields, and the extra-values handler
 * checks them, so they must be filled again before it shows anything. Every handler returns an
 * empty string and passes any exception to ShowError with its own name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic
{
	public partial class b4p
	{
		/// <summary>
		/// Checks the ballistic coefficient, turns decimal commas into points, stores the values
		/// via Scrivi, reports the zero distance, then opens the balistica view with a reticle
		/// label.
		/// </summary>
		private string __main_accettadati_click ()
		{
			try {
				// The placeholder " ???" still in the field means no coefficient was typed, so
				// nothing is stored.
				if (__main_coeffbal.Text == " ???") {
					MessageBox.Show("Digitare valore Coeff. Balistico !", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				} else {
					// Decimal commas become points, so "0,5" reads as "0.5" when it is later
					// parsed with cul.
					__main_pesopalla.Text = __main_pesopalla.Text.Replace(",", ".");
					__main_veliniz.Text = __main_veliniz.Text.Replace(",", ".");
					__main_coeffbal.Text = __main_coeffbal.Text.Replace(",", ".");
					__main_hmira.Text = __main_hmira.Text.Replace(",", ".");
					// Round-trips the selected index through text and a double; an index of 3
					// comes back as 3.
					__main_moaclick.SelectedIndex = (int)double.Parse(__main_moaclick.SelectedIndex.ToString(cul).Replace(",", "."), cul);
					__main_zero.Text = __main_zero.Text.Replace(",", ".");
					((del0)htSubs["_" + Other.FixRuntimeControlName("Scrivi", "main").ToLower(cul)])();
					// A zero field that differs from var__main_gee loses its highlight here, so
					// the colour check below can only match when both values agree.
					if (!RCompareEqual(__main_zero.Text, var__main_gee.ToString(cul))) {
						__main_zero.BackColor = Color.FromArgb(255, 255, 255);
					}
					// Compares the background's ARGB integer with a fixed value; a match announces
					// a new zero at var__main_gee metres, otherwise the typed zero is shown.
					if (__main_zero.BackColor.ToArgb().ToString(cul) == (-65536d).ToString(cul)) {
						MessageBox.Show("Nuovo Azzeramento\r\n    a " + var__main_gee.ToString(cul) + " metri", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
					} else {
						MessageBox.Show("Azzeramento\r\n a " + __main_zero.Text + " metri", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
					}
					// Reset after the message so the highlight does not carry over to the next
					// accept.
					__main_zero.BackColor = Color.FromArgb(255, 255, 255);
					__main_balistica.show();
					__main_distanza.Focus();
					// The comment text is the default label; indexes 0 to 7 below replace it, and
					// any other index keeps it.
					__main_balistica.Text = __main_commento.Text;
					__main_ingrreale.Text = __main_ingrmax.Text;
					// Cleared so that the extra-values handler refuses to run until these fields
					// are filled again.
					__main_caduta.Text = "";
					__main_tacche.Text = "";
					if (__main_combobox1.SelectedIndex.ToString(cul) == "0") {
						__main_balistica.Text = "Ret.Classico";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "1") {
						__main_balistica.Text = "NForce NP-R2";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "2") {
						__main_balistica.Text = "NForce MLR";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "3") {
						__main_balistica.Text = "Swarovski BR";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "4") {
						__main_balistica.Text = "Kahles 4D";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "5") {
						__main_balistica.Text = "Ret. 0.5 MLR";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "6") {
						__main_balistica.Text = "Ret.Specifico";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "7") {
						__main_balistica.Text = "Swarovski TDS-4";
					}
				}
				return "";
			} catch (System.Exception ex) {
				ShowError(ex, "_main_accettadati_click");
				return "";
			}
		}
		private string __main_ritornaaltri_click ()
		{
			try {
				// Only a valgee text other than the two prompts is reset and stored through
				// Scrivi; a prompt is left as it is.
				if ((__main_valgee.Text != "Hmax GEE? poi Cliccare <Calcola GEE>")
						&& (__main_valgee.Text != "Errore, GEE > 1000 m, riduci HMaxGee!")) {
					__main_valgee.Text = "Hmax GEE? poi Cliccare <Calcola GEE>";
					((del0)htSubs["_" + Other.FixRuntimeControlName("Scrivi", "main").ToLower(cul)])();
				}
				__main_balistica.show();
				__main_distanza.Focus();
				return "";
			} catch (System.Exception ex) {
				ShowError(ex, "_main_ritornaaltri_click");
				return "";
			}
		}
		private string __main_altri_click ()
		{
			string a = "";
			string b = "";
			string c = "";
			string d = "";
			string e = "";
			string g = "";
			try {
				// The current distance is saved as text in var__main_oldist before Leggi runs.
				var__main_oldist = __main_distanza.Value.ToString(cul);
				((del0)htSubs["_" + Other.FixRuntimeControlName("Leggi", "main").ToLower(cul)])();
				// An empty drop or tacche field means no result has been produced since the last
				// accept.
				if ((__main_caduta.Text == "")
						|| (__main_tacche.Text == "")) {
					MessageBox.Show("Prima devi cliccare\r\n    < Calcola >", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				} else {
					((del0)htSubs["_" + Other.FixRuntimeControlName("Scrivi", "main").ToLower(cul)])();
					a = "0.0".ToLower(cul);
					// The format string starts with '0', so the double branch is taken; df 1.5
					// gives 1.5 * 2.54 = 3.81, shown as "  3.8 cm". Multiplying by 2.54 converts
					// inches to centimetres.
					__main_vento.Text = "  " + (a[0] != 'd' ? (var__main_df * 2.54).ToString(a, cul) : ((int)(var__main_df * 2.54)).ToString(a, cul)) + " cm";
					b = "0".ToLower(cul);
					__main_energia.Text = "  " + (b[0] != 'd' ? var__main_en.ToString(b, cul) : ((int)var__main_en).ToString(b, cul)) + " Joule";
					c = "0".ToLower(cul);
					// Dividing by 3.28084 converts feet per second to metres per second.
					__main_velimp.Text = "  " + (c[0] != 'd' ? (var__main_u / 3.28084).ToString(c, cul) : ((int)(var__main_u / 3.28084)).ToString(c, cul)) + " m/s";
					d = "0.0".ToLower(cul);
					__main_truedrop.Text = "  " + (d[0] != 'd' ? (var__main_d * 2.54).ToString(d, cul) : ((int)(var__main_d * 2.54)).ToString(d, cul)) + " cm";
					e = "0.0".ToLower(cul);
					__main_scartosito.Text = "  " + (e[0] != 'd' ? var__main_scarto.ToString(e, cul) : ((int)var__main_scarto).ToString(e, cul)) + " cm";
					g = "0.000000".ToLower(cul);
					__main_tempovolo.Text = "  " + (g[0] != 'd' ? var__main_t.ToString(g, cul) : ((int)var__main_t).ToString(g, cul)) + " sec";
					// Valgee is set to its prompt, which ritornaaltri then leaves unchanged on
					// return.
					__main_valgee.Text = "Hmax GEE? poi Cliccare <Calcola GEE>";
					__main_altrivalori.show();
					__main_ritornaaltri.Focus();
				}
				return "";
			} catch (System.Exception ex) {
				ShowError(ex, "_main_altri_click");
				return "";
			}
		}
	}
}
