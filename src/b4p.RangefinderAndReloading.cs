/*
 * Event handlers for one form, all sharing its controls, the culture cul and the scale factor
 * fixX. __main_button1_click reads four pairs of numeric fields. It turns three pairs into
 * percentage changes and one into a plain difference, scales each against __main_v and __main_p by
 * fixed coefficients, writes the adjusted values, then shows threshold warnings.
 * __main_calcolatel_click derives a distance in metres from __main_bersaglio, __main_angolo and
 * the ratio of __main_ingmax to __main_ingreale, with the formula chosen by checkboxes 3 to 5,
 * whose click handlers clear one another. The other handlers switch views by calling show(), and
 * __main_ritornanote_click checks two fields before carrying values into __main_datiinput; every
 * handler passes any exception with its own name to ShowError and returns an empty string.
 */
using System;
using System.Windows.Forms;
using Dbasic.EnhancedControls;

namespace Dbasic
{
	public partial class b4p
	{
		#region Form Code
		/// <summary>
		/// Every comma in the ten input boxes becomes a dot and is written back, so the visible
		/// text and the later double.Parse calls with cul see the same number. An empty or
		/// non-numeric field makes a parse throw, which skips all later output and warnings and
		/// goes to ShowError.
		/// </summary>
		private string __main_button1_click()
		{
			try{
				__main_pallaref.Text = __main_pallaref.Text.Replace(',', '.');
				__main_pallanew.Text = __main_pallanew.Text.Replace(',', '.');
				__main_caricaref.Text = __main_caricaref.Text.Replace(',', '.');
				__main_caricanew.Text = __main_caricanew.Text.Replace(',', '.');
				__main_tempref.Text = __main_tempref.Text.Replace(',', '.');
				__main_tempnew.Text = __main_tempnew.Text.Replace(',', '.');
				__main_caparef.Text = __main_caparef.Text.Replace(',', '.');
				__main_capanew.Text = __main_capanew.Text.Replace(',', '.');
				__main_v.Text = __main_v.Text.Replace(',', '.');
				__main_p.Text = __main_p.Text.Replace(',', '.');
				// The format string starts with '0', not 'd', so the first branch always runs: the
				// percentage change is formatted to three decimals and parsed back, which rounds
				// it. Example: __main_pallaref 10 and __main_pallanew 11 give 11*100/10-100 = 10,
				// kept as 10.000.
				var__main_pallaper = double.Parse(((("0.000")).ToLower(cul).Substring(0,1) != "d") ? (double.Parse(__main_pallanew.Text,cul) * 100 / double.Parse(__main_pallaref.Text,cul) - 100).ToString(((("0.000")).ToLower(cul)),cul) : ((int)(double.Parse(__main_pallanew.Text,cul) * 100 / double.Parse(__main_pallaref.Text,cul) - 100)).ToString(((("0.000")).ToLower(cul)),cul), cul);
				var__main_caricaper = double.Parse(((("0.000")).ToLower(cul).Substring(0,1) != "d") ? (double.Parse(__main_caricanew.Text,cul) * 100 / double.Parse(__main_caricaref.Text,cul) - 100).ToString(((("0.000")).ToLower(cul)),cul) : ((int)(double.Parse(__main_caricanew.Text,cul) * 100 / double.Parse(__main_caricaref.Text,cul) - 100)).ToString(((("0.000")).ToLower(cul)),cul), cul);
				// Unlike the other three pairs, __main_tempref and __main_tempnew give an absolute
				// difference, not a percentage, so the ±30 limits below are in the fields' own
				// units.
				var__main_tempincr = double.Parse(__main_tempnew.Text,cul) - double.Parse(__main_tempref.Text,cul);
				var__main_capaper = double.Parse(((("0.000")).ToLower(cul).Substring(0,1) != "d") ? (double.Parse(__main_capanew.Text,cul) * 100 / double.Parse(__main_caparef.Text,cul) - 100).ToString(((("0.000")).ToLower(cul)),cul) : ((int)(double.Parse(__main_capanew.Text,cul) * 100 / double.Parse(__main_caparef.Text,cul) - 100)).ToString(((("0.000")).ToLower(cul)),cul), cul);
				// Each term is the change times a signed coefficient times the base value, divided
				// by 100. Example: __main_pallaper 5 with __main_v 800 gives 5 * -0.4 * 800 / 100
				// = -16.
				var__main_incrvpalla = var__main_pallaper * -0.4 * double.Parse(__main_v.Text,cul) / 100;
				var__main_incrvcarica = var__main_caricaper * 0.8 * double.Parse(__main_v.Text,cul) / 100;
				var__main_incrvtemp = var__main_tempincr * 0.2 * double.Parse(__main_v.Text,cul) / 100;
				var__main_incrvcapa = var__main_capaper * -0.7 * double.Parse(__main_v.Text,cul) / 100;
				// Same scheme for __main_p with its own coefficients; a negative one, as for
				// __main_capaper, lowers the result when that change is positive.
				var__main_incrppalla = var__main_pallaper * 0.8 * double.Parse(__main_p.Text,cul) / 100;
				var__main_incrpcarica = var__main_caricaper * 2 * double.Parse(__main_p.Text,cul) / 100;
				var__main_incrptemp = var__main_tempincr * 0.4 * double.Parse(__main_p.Text,cul) / 100;
				var__main_incrpcapa = var__main_capaper * -4 * double.Parse(__main_p.Text,cul) / 100;
				// The four terms are added to the unrounded base value; the full-precision text
				// written here is reformatted just below.
				__main_vnew.Text = (double.Parse(__main_v.Text,cul) + var__main_incrvpalla + var__main_incrvcarica + var__main_incrvtemp + var__main_incrvcapa).ToString(cul);
				__main_pnew.Text = (double.Parse(__main_p.Text,cul) + var__main_incrppalla + var__main_incrpcarica + var__main_incrptemp + var__main_incrpcapa).ToString(cul);
				// The format starts with '0', so the first branch always runs, rounding to a whole
				// number padded to at least three digits: 784.4 becomes 784 and 95.6 becomes 096.
				__main_vnew.Text = (((("000")).ToLower(cul).Substring(0,1) != "d") ? double.Parse(__main_vnew.Text,cul).ToString(((("000")).ToLower(cul)),cul) : ((int)double.Parse(__main_vnew.Text,cul)).ToString(((("000")).ToLower(cul)),cul));
				__main_pnew.Text = (((("000")).ToLower(cul).Substring(0,1) != "d") ? double.Parse(__main_pnew.Text,cul).ToString(((("000")).ToLower(cul)),cul) : ((int)double.Parse(__main_pnew.Text,cul)).ToString(((("000")).ToLower(cul)),cul));
				// Warnings come after the outputs are written, so results stay visible when
				// flagged. Limits are strict: exactly 10 shows nothing. A value past a limit
				// raises two modal boxes in turn, a general one in this block and a specific one
				// in the next, and the DialogResult is turned into a string and dropped.
				if((var__main_pallaper > 10)){
					MessageBox.Show("Attenzione, previsione Inaffidabile!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_caricaper > 10)){
					MessageBox.Show("Attenzione, previsione Inaffidabile!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_tempincr > 30)){
					MessageBox.Show("Attenzione, previsione Inaffidabile!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_capaper > 3)){
					MessageBox.Show("Attenzione, previsione Inaffidabile!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_pallaper > 10)){
					MessageBox.Show("Incremento peso palla maggiore del 10%", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_caricaper > 10)){
					MessageBox.Show("Incremento carica maggiore del 10%", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_tempincr > 30)){
					MessageBox.Show("Incremento temperatura eccessivo", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_capaper > 3)){
					MessageBox.Show("Incremento capacità maggiore del 3%", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				// Negative changes are checked against the mirrored limits in the same order,
				// general warnings first, then the specific ones.
				if((var__main_pallaper < -10)){
					MessageBox.Show("Attenzione, previsione inaffidabile!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_caricaper < -10)){
					MessageBox.Show("Attenzione, previsione inaffidabile!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_tempincr < -30)){
					MessageBox.Show("Attenzione, previsione inaffidabile!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_capaper < -3)){
					MessageBox.Show("Attenzione, previsione inaffidabile!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_pallaper < -10)){
					MessageBox.Show("Decremento peso palla maggiore del 10%", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_caricaper < -10)){
					MessageBox.Show("Decremento carica maggiore del 10%", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_tempincr < -30)){
					MessageBox.Show("Decremento temperatura eccessivo", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				if((var__main_capaper < -3)){
					MessageBox.Show("Decremento capacità maggiore del 3%", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_button1_click");
				return "";
			}
		}

		private string __main_button2_click()
		{
			try{
				// Only switches to __main_helpvihta; no field is read or changed.
				__main_helpvihta.show();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_button2_click");
				return "";
			}
		}

		private string __main_ritornawiht_click()
		{
			try{
				__main_vihtavuori.show();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_ritornawiht_click");
				return "";
			}
		}

		private string __main_telemetr_click()
		{
			try{
				__main_telemetro.show();
				// Focus moves to __main_bersaglio after the view is shown, the first field
				// __main_calcolatel_click checks.
				__main_bersaglio.Focus();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_telemetr_click");
				return "";
			}
		}

		private string __main_button3_click()
		{
			try{
				__main_cervopocket.show();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_button3_click");
				return "";
			}
		}

		/// <summary>
		/// Checks run in order and only the first failing one is reported, with focus sent to that
		/// field; no distance is written unless all pass.
		/// </summary>
		private string __main_calcolatel_click()
		{
			try{
				__main_bersaglio.Text = __main_bersaglio.Text.Replace(',', '.');
				__main_angolo.Text = __main_angolo.Text.Replace(',', '.');
				// Only an empty box or a single space counts as missing; other blank text such as
				// two spaces reaches double.Parse, throws and ends in ShowError.
				if(((__main_bersaglio.Text == "") | (__main_bersaglio.Text == " "))){
					MessageBox.Show("Inserire valore Bersaglio in cm", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
					__main_bersaglio.Focus();
				}else if((double.Parse(__main_ingreale.Text,cul) > double.Parse(__main_ingmax.Text,cul))){
					MessageBox.Show("Ingr.Reale maggiore di Ingr.Max ? Impossibile! ", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
					__main_ingreale.Focus();
					__main_ingreale.Text = __main_ingmax.Text;
				}else if(((__main_angolo.Text == "") | (__main_angolo.Text == " "))){
					MessageBox.Show("Valore angolo?", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
					__main_angolo.Focus();
				}else{
					// bool.ToString gives "True" or "False", so after ToLower this just tests
					// whether the box is checked.
					if((__main_checkbox3.Checked.ToString(cul).ToLower(cul) == "true")){
						// The quotient of __main_bersaglio and __main_angolo is multiplied by
						// 34.3775 and divided by __main_ingmax / __main_ingreale, then rounded by
						// format "0". Example: 50 and 2 with equal __main_ingmax and
						// __main_ingreale give 25 * 34.3775 = 859.4375, shown as " 859 metri".
						__main_dist.Text = " " + (((("0")).ToLower(cul).Substring(0,1) != "d") ? (double.Parse(__main_bersaglio.Text,cul) / double.Parse(__main_angolo.Text,cul) * 34.3775 / (double.Parse(__main_ingmax.Text,cul) / double.Parse(__main_ingreale.Text,cul))).ToString(((("0")).ToLower(cul)),cul) : ((int)(double.Parse(__main_bersaglio.Text,cul) / double.Parse(__main_angolo.Text,cul) * 34.3775 / (double.Parse(__main_ingmax.Text,cul) / double.Parse(__main_ingreale.Text,cul)))).ToString(((("0")).ToLower(cul)),cul)) + " metri";
					}else{
						// Runs whenever checkbox3 is clear; the same example gives 25 *
						// 9.999997781 ≈ 249.99994, shown as " 250 metri".
						__main_dist.Text = " " + (((("0")).ToLower(cul).Substring(0,1) != "d") ? (double.Parse(__main_bersaglio.Text,cul) / double.Parse(__main_angolo.Text,cul) * 9.999997781 / (double.Parse(__main_ingmax.Text,cul) / double.Parse(__main_ingreale.Text,cul))).ToString(((("0")).ToLower(cul)),cul) : ((int)(double.Parse(__main_bersaglio.Text,cul) / double.Parse(__main_angolo.Text,cul) * 9.999997781 / (double.Parse(__main_ingmax.Text,cul) / double.Parse(__main_ingreale.Text,cul)))).ToString(((("0")).ToLower(cul)),cul)) + " metri";
					}
					// Checking checkbox5 through its handler clears checkbox3, so this overwrites
					// the value from the else branch above, halving the quotient and using
					// 34.3775. Same example: 50 / 2 / 2 * 34.3775 = 429.71875, shown as " 430
					// metri".
					if((__main_checkbox5.Checked.ToString(cul).ToLower(cul) == "true")){
						__main_dist.Text = " " + (((("0")).ToLower(cul).Substring(0,1) != "d") ? (double.Parse(__main_bersaglio.Text,cul) / double.Parse(__main_angolo.Text,cul) / 2 * 34.3775 / (double.Parse(__main_ingmax.Text,cul) / double.Parse(__main_ingreale.Text,cul))).ToString(((("0")).ToLower(cul)),cul) : ((int)(double.Parse(__main_bersaglio.Text,cul) / double.Parse(__main_angolo.Text,cul) / 2 * 34.3775 / (double.Parse(__main_ingmax.Text,cul) / double.Parse(__main_ingreale.Text,cul)))).ToString(((("0")).ToLower(cul)),cul)) + " metri";
					}
				}
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_calcolatel_click");
				return "";
			}
		}

		/// <summary>
		/// Clearing the other two boxes leaves at most one of checkbox3, checkbox4 and checkbox5
		/// checked; the clicked box's own state is left to the control. Emptying __main_angolo and
		/// __main_dist stops a result from the previous mode staying on screen.
		/// </summary>
		private string __main_checkbox3_click()
		{
			try{
				__main_checkbox4.Checked = bool.Parse(((("false")).ToLower(cul)));
				__main_checkbox5.Checked = bool.Parse(((("false")).ToLower(cul)));
				// Design values multiplied by fixX and truncated by the cast; with fixX 1.5, 30
				// gives 45.
				__main_label101.Left = (int)(30 * fixX);
				__main_label101.Width = (int)(55 * fixX);
				__main_label101.Text = "Angolo :";
				__main_angolo.Text = "";
				__main_dist.Text = "";
				__main_angolo.Focus();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_checkbox3_click");
				return "";
			}
		}

		private string __main_checkbox4_click()
		{
			try{
				__main_checkbox3.Checked = bool.Parse(((("false")).ToLower(cul)));
				__main_checkbox5.Checked = bool.Parse(((("false")).ToLower(cul)));
				__main_label101.Left = (int)(30 * fixX);
				__main_label101.Width = (int)(55 * fixX);
				__main_label101.Text = "Angolo :";
				__main_angolo.Text = "";
				__main_dist.Text = "";
				__main_angolo.Focus();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_checkbox4_click");
				return "";
			}
		}

		private string __main_checkbox5_click()
		{
			try{
				__main_checkbox3.Checked = bool.Parse(((("false")).ToLower(cul)));
				__main_checkbox4.Checked = bool.Parse(((("false")).ToLower(cul)));
				// A wider label starting further left than the 30 and 55 used by the other two
				// handlers, matching the longer "Tacche NF :" text.
				__main_label101.Left = (int)(15 * fixX);
				__main_label101.Width = (int)(75 * fixX);
				__main_label101.Text = "Tacche NF :";
				__main_angolo.Text = "";
				__main_dist.Text = "";
				__main_angolo.Focus();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_checkbox5_click");
				return "";
			}
		}

		private string __main_helptelem_click()
		{
			try{
				__main_helptelemetro.show();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_helptelem_click");
				return "";
			}
		}

		private string __main_ritornatelem_click()
		{
			try{
				// Same steps as __main_telemetr_click: shows __main_telemetro and focuses
				// __main_bersaglio.
				__main_telemetro.show();
				__main_bersaglio.Focus();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_ritornatelem_click");
				return "";
			}
		}

		private string __main_helpconv_click()
		{
			try{
				__main_helpconver.show();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_helpconv_click");
				return "";
			}
		}

		private string __main_ritorna2_click()
		{
			try{
				__main_conversioni.show();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_ritorna2_click");
				return "";
			}
		}

		private string __main_button5_click()
		{
			try{
				__main_scope.show();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_button5_click");
				return "";
			}
		}

		private string __main_button4_click()
		{
			try{
				// MessageBox.Show is modal, so __main_helpscope is shown only after the box is
				// dismissed.
				MessageBox.Show("Pro-memoria, a 100 metri:" + "\r\n" + "\r\n" + "1 MOA = 29.1 mm" + "\r\n" + "2 MOA = 58.2 mm" + "\r\n" + "1 Mil-Rad = 100 mm" + "\r\n" + "2 Mil-Rad = 200 mm" + "\r\n" + "ecc. ecc.", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				__main_helpscope.show();
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_button4_click");
				return "";
			}
		}

		private string __main_ritornanote_click()
		{
			try{
				// The six fields are copied before the checks and written back after
				// __main_datiinput.show(), so whatever show() does to them, they end with their
				// values at the click.
				var a="";var b="";var c="";var d="";var e="";var f="";
				a = __main_pesopalla.Text;
				b = __main_veliniz.Text;
				c = __main_coeffbal.Text;
				d = __main_hmira.Text;
				// SelectedIndex is kept as text and turned back into an int below; -1 for no
				// selection comes back as -1.
				e = __main_moaclick.SelectedIndex.ToString(cul);
				f = __main_zero.Text;
				__main_cal.Text = __main_cal.Text.Replace(',', '.');
				// The replacement also hits __main_nomecarica, so a comma in that text becomes a
				// dot before it is copied to __main_commento.
				__main_nomecarica.Text = __main_nomecarica.Text.Replace(',', '.');
				// Same blank test as elsewhere; on failure nothing is shown, restored or copied.
				if(((__main_cal.Text == "") | (__main_cal.Text == " "))){
					MessageBox.Show("Devi inserire un valore per il Diametro Palla", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}else if(((__main_nomecarica.Text == "") | (__main_nomecarica.Text == " "))){
					MessageBox.Show("Devi inserire un testo per il Nome", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None , MessageBoxDefaultButton.Button1).ToString(cul);
				}else{
					__main_datiinput.show();__main_pesopalla.Text = a;
					__main_veliniz.Text = b;
					__main_coeffbal.Text = c;
					__main_hmira.Text = d;
					__main_moaclick.SelectedIndex = (int)((e == "") ? 0 : double.Parse(e,cul));
					__main_zero.Text = f;
					// These copies come after show(), so the checked __main_cal and
					// __main_nomecarica texts are what __main_calibro and __main_commento end up
					// holding.
					__main_calibro.Text = __main_cal.Text;
					__main_commento.Text = __main_nomecarica.Text;
				}
				return "";
			}catch(Exception __ex__){
				ShowError(__ex__, "_main_ritornanote_click");
				return "";
			}
		}
	}
	#endregion
}
