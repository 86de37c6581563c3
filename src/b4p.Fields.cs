/*
 * Backs a ballistics calculator form: holds its input controls and the shared buffers used to load
 * a saved cartridge profile into them. The two lost-focus handlers keep the foot-pound and joule
 * boxes in step by converting one into the other. The table-exit handler reads one of three
 * profile files into var__main_r, copies the fields into the controls, then runs routines looked
 * up by name in htSubs to recompute the results. Each handler catches any exception, reports it
 * through ShowError with its own name, and returns an empty string.
 */
namespace Dbasic
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Media;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using System.Linq;
    using Dbasic.EnhancedControls;
    
    public partial class b4p
    {
        private Other Other;
        /// <summary>
        /// Folder that holds the Car1.txt, Car2.txt and Car3.txt profile files read by
        /// __main_escitab_click.
        /// </summary>
        public string b4pdir;
		/// <summary>
		/// Controls of the calculator form; __main_escitab_click copies the loaded profile fields
		/// into many of them by position.
		/// </summary>
		private CEnhancedTextBox __main_ingrmax;
private CEnhancedCombo __main_combobox1;
private CEnhancedTextBox __main_offset;
private CEnhancedTextBox __main_mmtacca;
private CEnhancedTextBox __main_moatacca;
private CEnhancedNumUpDown __main_numtacche;
private CEnhancedTextBox __main_ingrrealebis;
private CEnhancedTextBox __main_moa1;
private CEnhancedTextBox __main_mm1;
private CEnhancedTextBox __main_mm6;
private CEnhancedTextBox __main_mm5;
private CEnhancedTextBox __main_mm4;
private CEnhancedTextBox __main_mm3;
private CEnhancedTextBox __main_mm2;
private CEnhancedTextBox __main_moa6;
private CEnhancedTextBox __main_moa5;
private CEnhancedTextBox __main_moa4;
private CEnhancedTextBox __main_moa3;
private CEnhancedTextBox __main_moa2;
private CEnhancedTextBox __main_joule;
private CEnhancedTextBox __main_ftlbs;
private CEnhancedLabel __main_label153;
private CEnhancedLabel __main_label20;
private CEnhancedLabel __main_label19;
private CEnhancedLabel __main_label18;
private CEnhancedLabel __main_label17;
private CEnhancedLabel __main_label16;
private CEnhancedTextBox __main_valgee;
private CEnhancedForm __main_balistica;
private CEnhancedNumUpDown __main_angsito;
private CEnhancedNumUpDown __main_distanza;
private CEnhancedTextBox __main_ingrreale;
private CEnhancedTextBox __main_velvento;
private CEnhancedTextBox __main_tacche;
private CEnhancedTextBox __main_caduta;
private CEnhancedLabel __main_label15;
private CEnhancedLabel __main_label5;
private CEnhancedLabel __main_label4;
private CEnhancedLabel __main_label3;
private CEnhancedLabel __main_label2;
private CEnhancedLabel __main_label1;
private CEnhancedCheckBox __main_checkbox1;
private CEnhancedCombo __main_moaclick;
private CEnhancedTextBox __main_commento;
private CEnhancedTextBox __main_zero;
private CEnhancedTextBox __main_hmira;
private CEnhancedTextBox __main_coeffbal;
private CEnhancedTextBox __main_veliniz;
private CEnhancedTextBox __main_pesopalla;
private CEnhancedTextBox __main_calibro;
private CEnhancedNumUpDown __main_angsitobis;
private CEnhancedTable __main_tab;
private CEnhancedCombo __main_combobox2;
        /// <summary>
        /// Line buffer for a profile file: entries 1 to 34 hold the file's lines in order, and
        /// entry 0 is never written here.
        /// </summary>
        private string[] var__main_r;
        /// <summary>
        /// Loop index of the profile read; after a full read it is left at 35.
        /// </summary>
        private double var__main_i;
        /// <summary>
        /// Culture used for every number parse and format and every lower-casing in these handlers.
        /// </summary>
        public static CultureInfo cul;
		private string __main_ftlbs_lostfocus()
		{
			string ret;
			try {
				
				__main_ftlbs.Text = __main_ftlbs.Text.Replace(','.ToString(cul), '.'.ToString(cul));
				// The first character of "0.0" is '0', so the first branch runs and the result is
				// formatted to one decimal: 10 ft-lbs gives 10 × 1.355454168 = 13.55454168, shown
				// as "13.6". Text that does not parse throws and is reported by the catch below.
				__main_joule.Text = ("0.0".ToLower(cul)[0] != 'd') ? (double.Parse(__main_ftlbs.Text, cul) * (1.355454168)).ToString("0.0".ToLower(cul), cul) : ((int)((double.Parse(__main_ftlbs.Text, cul) * (1.355454168)))).ToString("0.0".ToLower(cul), cul);
				return "";
			}
			catch (Exception ex) {
				ShowError(ex, "_main_ftlbs_lostfocus");
				ret = "";
			}
			return ret;
		}
private string __main_joule_lostfocus()
		{
			string ret;
			try {
				
				__main_joule.Text = __main_joule.Text.Replace(','.ToString(cul), '.'.ToString(cul));
				// Inverse of the foot-pound conversion: 100 joules gives 100 / 1.355454168 ≈
				// 73.776, shown as "73.8".
				__main_ftlbs.Text = ("0.0".ToLower(cul)[0] != 'd') ? (double.Parse(__main_joule.Text, cul) / (1.355454168)).ToString("0.0".ToLower(cul), cul) : ((int)((double.Parse(__main_joule.Text, cul) / (1.355454168)))).ToString("0.0".ToLower(cul), cul);
				return "";
			}
			catch (Exception ex) {
				ShowError(ex, "_main_joule_lostfocus");
				ret = "";
			}
			return ret;
		}
private string __main_escitab_click()
		{
			string @out = "";

            string line1, line2, line3, calibro, pesoPalla, velIniz, coeffBal, hMira, moaClick, zero, ingrMax, mmTacca, moaTacca, offset, commento, combo1, mm1, mm2, mm3, mm4, mm5, mm6, moa1, moa2, moa3, moa4, moa5, moa6, numTacche;
			bool loaded = false;
			String selected;
            double last1, counter1, last2, counter2, last3, counter3;
			string ingrRealeBis;
			try {
				
				__main_tab.Refresh();
				// An empty var__main_oldist gives distance 0; otherwise its number is truncated to
				// an int.
				__main_distanza.Value = (int)((var__main_oldist == "") ? 0 : double.Parse(var__main_oldist, cul));
				__main_angsito.Value = (int)((double) __main_angsitobis.Value);
				__main_balistica.show();
				((del0)htSubs[("_" + Other.FixRuntimeControlName("Scrivi", "main").ToLower(cul))])();
				(__main_velvento).Text = __main_velvento.Text.Replace(','.ToString(cul), '.'.ToString(cul));
				__main_ingrreale.Text = __main_ingrreale.Text.Replace(','.ToString(cul), '.'.ToString(cul));
				__main_balistica.Text = __main_commento.Text;
				__main_label1.BackColor = Color.FromArgb(64, 128, 128);
				__main_label2.BackColor = Color.FromArgb(64, 128, 128);
				__main_label3.BackColor = Color.FromArgb(64, 128, 128);
				__main_label4.BackColor = Color.FromArgb(64, 128, 128);
				__main_label5.BackColor = Color.FromArgb(64, 128, 128);
				__main_label15.BackColor = Color.FromArgb(64, 128, 128);
				__main_checkbox1.BackColor = Color.FromArgb(64, 128, 128);
				__main_label16.BackColor = Color.FromArgb(64, 128, 128);
				__main_label17.BackColor = Color.FromArgb(64, 128, 128);
				__main_label18.BackColor = Color.FromArgb(64, 128, 128);
				__main_label153.BackColor = Color.FromArgb(64, 128, 128);
				__main_label19.BackColor = Color.FromArgb(64, 128, 128);
				__main_label20.BackColor = Color.FromArgb(64, 128, 128);
				// SelectedIndex as text: "0", "1" or "2" picks Car1.txt, Car2.txt or Car3.txt.
				// With no selection it is "-1", no file is read, and var__main_r keeps its earlier
				// contents.
				selected = __main_combobox2.SelectedIndex.ToString(cul);
				// A SelectedIndex string is never empty, so the test at the end always breaks
				// after one pass, and the fallback to "0" is not reached.
				while (true) {
					if (selected == "0") {
						htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car1.txt"), System.Text.Encoding.ASCII));
						var__main_i = 1;
						last1 = 34d;
						counter1 = var__main_i;
						// Reads exactly 34 lines into entries 1 to 34; once the file runs out,
						// each remaining entry is set to "@eof@".
						for (; (counter1 <= last1); var__main_i = ((counter1 = (counter1 + 1)))) {
							line1 = ((htStreams["_main_c1"] as StreamReader).ReadLine());
							var__main_r[(int)var__main_i] = ((line1 == null) ? "@eof@" : line1);
						}
						if (htStreams.Contains("_main_c1")) ((IStream)htStreams["_main_c1"]).Close();
						// Removing the key frees "_main_c1" so the next load can add a stream
						// under the same name.
						htStreams.Remove("_main_c1");
						System.GC.Collect();
						loaded = true;
					}
    else if (selected == "1") {
						htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car2.txt"), System.Text.Encoding.ASCII));
						var__main_i = 1;
						last2 = 34d;
						counter2 = var__main_i;
						for (; (counter2 <= last2); var__main_i = ((counter2 = (counter2 + 1)))) {
							line2 = ((htStreams["_main_c1"] as StreamReader).ReadLine());
							var__main_r[(int)var__main_i] = ((line2 == null) ? "@eof@" : line2);
						}
						if (htStreams.Contains("_main_c1")) ((IStream)htStreams["_main_c1"]).Close();
						htStreams.Remove("_main_c1");
						System.GC.Collect();
						loaded = true;
					}
    else if (selected == "2") {
						htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car3.txt"), System.Text.Encoding.ASCII));
						var__main_i = 1;
						last3 = 34d;
						counter3 = var__main_i;
						for (; (counter3 <= last3); var__main_i = ((counter3 = (counter3 + 1)))) {
							line3 = ((htStreams["_main_c1"] as StreamReader).ReadLine());
							var__main_r[(int)var__main_i] = ((line3 == null) ? "@eof@" : line3);
						}
						if (htStreams.Contains("_main_c1")) ((IStream)htStreams["_main_c1"]).Close();
						htStreams.Remove("_main_c1");
						System.GC.Collect();
						loaded = true;
					}
					if ((loaded || (selected != ""))) break;
					selected = "0";
				}
				__main_calibro.Text = ((calibro = var__main_r[1]) == null) ? "" : calibro;
				__main_pesopalla.Text = ((pesoPalla = var__main_r[2]) == null) ? "" : pesoPalla;
				__main_veliniz.Text = ((velIniz = var__main_r[3]) == null) ? "" : velIniz;
				__main_coeffbal.Text = ((coeffBal = var__main_r[4]) == null) ? "" : coeffBal;
				__main_hmira.Text = ((hMira = var__main_r[5]) == null) ? "" : hMira;
				// Blank text becomes index 0. A non-numeric line, such as "@eof@" from a short
				// file, makes double.Parse throw, which skips the remaining fields and the
				// recalculation.
				__main_moaclick.SelectedIndex = (int)((moaClick = var__main_r[6]) == null ? 0 : double.Parse((string)((moaClick == "") ? "0" : moaClick), cul));
				__main_zero.Text = ((zero = var__main_r[7]) == null) ? "" : zero;
				__main_ingrmax.Text = ((ingrMax = var__main_r[8]) == null) ? "" : ingrMax;
				__main_mmtacca.Text = ((mmTacca = var__main_r[9]) == null) ? "" : mmTacca;
				__main_moatacca.Text = ((moaTacca = var__main_r[10]) == null) ? "" : moaTacca;
				__main_offset.Text = ((offset = var__main_r[11]) == null) ? "" : offset;
				__main_commento.Text = ((commento = var__main_r[19]) == null) ? "" : commento;
				__main_combobox1.SelectedIndex = (int)((combo1 = var__main_r[20]) == null ? 0 : double.Parse((string)((combo1 == "") ? "0" : combo1), cul));
				__main_mm1.Text = ((mm1 = var__main_r[21]) == null) ? "" : mm1;
				__main_mm2.Text = ((mm2 = var__main_r[22]) == null) ? "" : mm2;
				__main_mm3.Text = ((mm3 = var__main_r[23]) == null) ? "" : mm3;
				__main_mm4.Text = ((mm4 = var__main_r[24]) == null) ? "" : mm4;
				__main_mm5.Text = ((mm5 = var__main_r[25]) == null) ? "" : mm5;
				__main_mm6.Text = ((mm6 = var__main_r[26]) == null) ? "" : mm6;
				__main_moa1.Text = ((moa1 = var__main_r[27]) == null) ? "" : moa1;
				__main_moa2.Text = ((moa2 = var__main_r[28]) == null) ? "" : moa2;
				__main_moa3.Text = ((moa3 = var__main_r[29]) == null) ? "" : moa3;
				__main_moa4.Text = ((moa4 = var__main_r[30]) == null) ? "" : moa4;
				__main_moa5.Text = ((moa5 = var__main_r[31]) == null) ? "" : moa5;
				__main_moa6.Text = ((moa6 = var__main_r[32]) == null) ? "" : moa6;
				// The notch count is parsed as a double and truncated, so "7.9" gives 7.
				__main_numtacche.Value = (int)((numTacche = var__main_r[33]) == null ? 0 : double.Parse((string)((numTacche == "") ? "0" : numTacche), cul));
				__main_ingrrealebis.Text = ((ingrRealeBis = var__main_r[34]) == null) ? "" : ingrRealeBis;
				((del0)htSubs[("_" + Other.FixRuntimeControlName("Calcmoa", "main").ToLower(cul))])();
				// The distance is taken from var__main_oldist again after the routine runs, and
				// again at the end, so both the zero test below and the final state use that
				// stored value.
				__main_distanza.Value = (int)((var__main_oldist == "") ? 0 : double.Parse(var__main_oldist, cul));
				// A nonzero distance runs the full trajectory routine; a zero distance skips it.
				if (!((__main_distanza.Value.ToString(cul) == "0"))) {
			 		((del0)htSubs[("_" + Other.FixRuntimeControlName("Calcolo", "main").ToLower(cul))])();
				}
    else {
					// At distance 0 the drop is just the negated sight height: hmira "5" shows "
					// -5 cm". An hmira that does not parse throws into the catch.
					__main_caduta.Text = ("      " + (0 - double.Parse(__main_hmira.Text, cul)).ToString(cul) + " cm");
					__main_tacche.Text = ("        n.d. ");
				}
				// Leaves a prompt in the GEE box instead of a computed value.
				__main_valgee.Text = ("Hmax GEE? poi Cliccare <Calcola GEE>");
				__main_distanza.Value = (int)((var__main_oldist == "") ? 0 : double.Parse(var__main_oldist, cul));
				return "";
			}
			catch (Exception ex) {
				ShowError(ex, "_main_escitab_click");
				@out = "";
			}
			return @out;
		}
    }
}
